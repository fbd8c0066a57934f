/*
 * Builds and edits a day-by-day schedule grid (ezj) on a Windows Forms form. SetDay loads a table
 * of free days into the field dt_freeDay and adds one grid column per day, each with a
 * day-of-month and weekday header. load_program_day reads dt_freeDay and dt_exp_condition while it
 * expands the program rows stored for the key prow into one string per day between two dates. The
 * other handlers react to typed keys, cell clicks, closing, printing and row moves. A row move
 * swaps the stored values of two adjacent rows through one QueueAttribute and then moves the grid
 * row to match.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork
{
	public partial class frm_variable_shift_group : Form
	{
		/// <summary>
		/// Rebuilds the grid's day columns starting from the date in eyy. weekDay, date and the
		/// column counter day move forward together on each pass, so every column gets the next
		/// date and the next weekday name.
		/// </summary>
		public void SetDay()
		{
			int day = WindowDictionary.EditTemplate(426188);
			// weekDay starts from TreeNodeTable on eyy and is used as the index into
			// fnc.DayNamesMini; load_program_day seeds iday from its start date in the same way.
			int weekDay = TreeNodeTable.EditTemplate(eyy);

			QueueAttribute q = new QueueAttribute();
			// The query alternates fixed text fragments with the values eyy and eyz, and
			// FileSettings joins them. The resulting DataTable is kept in dt_freeDay, where the
			// row filters below and in load_program_day look up free days.
			string[] query = new string[WindowDictionary.EditTemplate(426192)];
			query[WindowDictionary.EditTemplate(426196)] = SelectionInvoker.EditTemplate(21746);
			query[WindowDictionary.EditTemplate(426200)] = eyy;
			query[WindowDictionary.EditTemplate(426204)] = SelectionInvoker.EditTemplate(21825);
			query[WindowDictionary.EditTemplate(426208)] = eyz;
			query[WindowDictionary.EditTemplate(426212)] = SelectionInvoker.EditTemplate(12464);
			this.dt_freeDay = q.gye(FileSettings.EditTemplate(query));

			IconEditor.EditTemplate(ezj, WindowDictionary.EditTemplate(426216) != 0);

			// date begins at eyy and is advanced by DockingPaneSet once per column.
			string date = eyy;
			bool shaded = WindowDictionary.EditTemplate(426220) != 0;

			// day is compared against eyu and moved by a constant step; each pass adds exactly one
			// column.
			for (day = WindowDictionary.EditTemplate(426224); (day > eyu ? 1 : 0) == WindowDictionary.EditTemplate(426264); day += WindowDictionary.EditTemplate(426260))
			{
				// The day-of-month is taken from part of the date string picked by two constant
				// arguments, converted to an int and then back to text for the header.
				int dayOfMonth = CommandService.EditTemplate(ContextSite.EditTemplate(date, WindowDictionary.EditTemplate(426228), WindowDictionary.EditTemplate(426232)));
				string dayText = DomainTree.EditTemplate(ref dayOfMonth);

				// The column name joins a fixed prefix with the loop counter day, so each pass
				// gets a distinct name.
				var column = RegistryProvider.EditTemplate(FileSite.EditTemplate(ezj), ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(23450), DomainTree.EditTemplate(ref day)));

				PathSettings.EditTemplate(column, WindowDictionary.EditTemplate(426236));
				// The header text joins the day-of-month, a fixed separator and the short weekday
				// name at weekDay, so weekDay must be a valid index into fnc.DayNamesMini at this
				// point.
				FunctionSerializer.EditTemplate(column, QueueInfo.EditTemplate(dayText, SelectionInvoker.EditTemplate(99), Package.EditTemplate(fnc.DayNamesMini[weekDay])));

				// weekDay is advanced before the wrap test below, so the wrap branch handles the
				// column after which the weekday index reaches the wrap value.
				weekDay += WindowDictionary.EditTemplate(426240);

				// The header color follows shaded as it stood before this column's wrap test; any
				// change made to shaded below takes effect only from the next column.
				if (shaded)
					LineType.EditTemplate(DirectoryService.EditTemplate(ConfigCollection.CleanDirectory(column)), OutlineQueue.EditTemplate());
				else
					LineType.EditTemplate(DirectoryService.EditTemplate(ConfigCollection.CleanDirectory(column)), DialogSettings.EditTemplate());

				if (weekDay == WindowDictionary.EditTemplate(426244))
				{
					// Only on a week wrap is shaded recomputed from its previous value and weekDay
					// reset, which keeps weekDay cycling inside DayNamesMini. The wrapping column
					// gets the color ezc on its header and on both cell-style targets.
					shaded = (shaded ? 1 : 0) == WindowDictionary.EditTemplate(426248);
					DockingPaneResolver.EditTemplate(DirectoryService.EditTemplate(ConfigCollection.CleanDirectory(column)), ezc);
					DockingPaneResolver.EditTemplate(DeploymentList.EditTemplate(column), ezc);
					ConfigEventArgs.EditTemplate(DeploymentList.EditTemplate(column), ezc);

					weekDay = WindowDictionary.EditTemplate(426252);
				}
				else
				{
					// A non-wrap column gets ezc only when dt_freeDay has a row matching this
					// column's date. Otherwise the color from FileService is set on the same three
					// targets.
					if (PathStack.EditTemplate(dt_freeDay, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(81511), date, SelectionInvoker.EditTemplate(4097))).Length > WindowDictionary.EditTemplate(426256))
					{
						DockingPaneResolver.EditTemplate(DirectoryService.EditTemplate(ConfigCollection.CleanDirectory(column)), ezc);
						DockingPaneResolver.EditTemplate(DeploymentList.EditTemplate(column), ezc);
						ConfigEventArgs.EditTemplate(DeploymentList.EditTemplate(column), ezc);
					}
					else
					{
						DockingPaneResolver.EditTemplate(DirectoryService.EditTemplate(ConfigCollection.CleanDirectory(column)), FileService.EditTemplate());
						DockingPaneResolver.EditTemplate(DeploymentList.EditTemplate(column), FileService.EditTemplate());
						ConfigEventArgs.EditTemplate(DeploymentList.EditTemplate(column), FileService.EditTemplate());
					}
				}

				// Pciture stores the column's own date before date moves on to the next day.
				Pciture.EditTemplate(column, date);

				date = DockingPaneSet.EditTemplate(date);
			}
		}

		/// <summary>
		/// Returns one text per day from start_date to end_date for the key prow. Every slot starts
		/// as a fixed default text, and each program row read from the database overwrites the days
		/// it covers. Holiday lookups depend on dt_freeDay having been filled by SetDay.
		/// </summary>
		public string[] load_program_day(string prow, string start_date, string end_date)
		{
			int index = WindowDictionary.EditTemplate(426852);
			// dayCount sizes both arrays. index is the slot for the current date cdate and must
			// stay below dayCount.
			int dayCount = DockingPaneService.EditTemplate(end_date, start_date);
			string[] prog = new string[dayCount];
			string[] prog_txt = new string[dayCount];

			for (int i = WindowDictionary.EditTemplate(426856); i < dayCount; i += WindowDictionary.EditTemplate(426860)) prog[i] = SelectionInvoker.EditTemplate(307);

			QueueAttribute q = new QueueAttribute();
			// The query alternates fixed fragments with prow, end_date and start_date before it is
			// joined and run through gye.
			string[] query = new string[WindowDictionary.EditTemplate(426864)];
			query[WindowDictionary.EditTemplate(426868)] = SelectionInvoker.EditTemplate(1585438);
			query[WindowDictionary.EditTemplate(426872)] = prow;
			query[WindowDictionary.EditTemplate(426876)] = SelectionInvoker.EditTemplate(61775);
			query[WindowDictionary.EditTemplate(426880)] = end_date;
			query[WindowDictionary.EditTemplate(426884)] = SelectionInvoker.EditTemplate(22018);
			query[WindowDictionary.EditTemplate(426888)] = start_date;
			query[WindowDictionary.EditTemplate(426892)] = SelectionInvoker.EditTemplate(68207);
			DataTable dt = q.gye(FileSettings.EditTemplate(query));

			// StubInvoker gets the table together with the same column name later read as cdate1.
			// dt is then replaced by ResourceInvoker's result, and that replacement is what the
			// row loop walks.
			StubInvoker.EditTemplate(BuilderTable.EditTemplate(dt), SelectionInvoker.EditTemplate(3614));
			dt = ResourceInvoker.EditTemplate(BuilderTable.EditTemplate(dt), WindowDictionary.EditTemplate(426896) != 0, new string[WindowDictionary.EditTemplate(426900)]);

			// When the row count equals this constant, the pre-filled array returns at once and
			// PcitureSerializer is not called for dt.
			if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt)) == WindowDictionary.EditTemplate(426904))
			{
				return prog;
			}

			// cdate, iday and index are not reset per row. Rows are handled in table order, and
			// each one continues from the day where the previous row stopped.
			string cdate = start_date;
			int iday = TreeNodeTable.EditTemplate(cdate);

			for (int i2 = WindowDictionary.EditTemplate(426908); i2 < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(dt)); i2 += WindowDictionary.EditTemplate(426988))
			{
				var row = ViewInfo.EditTemplate(IconDictionary.EditTemplate(dt), i2);

				// cdate1 and cdate2 come from two date columns of the row: cdate1 gates which days
				// get filled, and cdate2 ends the walk.
				string cdate1 = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(3614)));
				string cdate2 = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(46220)));

				// An empty end column makes the row run to end_date; otherwise GroupHelper
				// converts the value. When ContextDesigner(end_date, cdate2) holds, the end is
				// clamped to end_date.
				if (DeploymentResolver.EditTemplate(cdate2, "")) cdate2 = end_date;
				else cdate2 = GroupHelper.EditTemplate(cdate2);
				if (ContextDesigner.EditTemplate(end_date, cdate2)) cdate2 = end_date;

				string program = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(68285)));
				string program_txt = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(68270)));
				string week_program = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(56018)));

				// Each pass covers one day. Days failing the ContextDesigner(cdate1, cdate) test
				// keep the default text but still use up a slot.
				while (ContextDesigner.EditTemplate(cdate, cdate2))
				{
					prog[index] = SelectionInvoker.EditTemplate(307);
					if (ContextDesigner.EditTemplate(cdate1, cdate))
					{
						prog_txt[index] = program;

						// When program_txt equals the fixed marker text, the same text written for
						// off days below, ToolboxLoaderMethodDesigner expands week_program over
						// cdate to cdate2 instead of using the pattern column.
						if (DeploymentResolver.EditTemplate(program_txt, SelectionInvoker.EditTemplate(312)))
						{
							string[] parts = ToolboxLoaderMethodDesigner.EditTemplate(this, week_program, cdate, cdate2);

							// Each part fills one slot and moves cdate, iday and index forward
							// itself, in the same way as the shared advance at the end of the
							// while body.
							for (int j = WindowDictionary.EditTemplate(426912); j < parts.Length; j += WindowDictionary.EditTemplate(426932))
							{
								prog[index] = parts[j];
								prog_txt[index] = program;

								cdate = DockingPaneSet.EditTemplate(cdate);
								iday += WindowDictionary.EditTemplate(426916);

								if (iday == WindowDictionary.EditTemplate(426920)) iday = WindowDictionary.EditTemplate(426924);

								index += WindowDictionary.EditTemplate(426928);
							}

							// continue skips the shared advance, because the inner loop already
							// moved once per part. Otherwise the shared advance still runs, so the
							// while loop always progresses.
							if (parts.Length > WindowDictionary.EditTemplate(426936))
							{
								continue;
							}
						}
						else
						{
							string pattern = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(68327)));
							string holidayMode = Package.EditTemplate(PluginLayout.EditTemplate(row, SelectionInvoker.EditTemplate(68346)));

							// A day counts as a holiday if dt_freeDay has a matching row. Only
							// when it has none is dt_exp_condition checked with a filter built
							// from cdate twice.
							bool isHoliday = PathStack.EditTemplate(dt_freeDay, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(82431), cdate, SelectionInvoker.EditTemplate(4097))).Length != 0;
							if (!isHoliday)
							{
								string[] condition = new string[WindowDictionary.EditTemplate(426940)];
								condition[WindowDictionary.EditTemplate(426944)] = SelectionInvoker.EditTemplate(1215697);
								condition[WindowDictionary.EditTemplate(426948)] = cdate;
								condition[WindowDictionary.EditTemplate(426952)] = SelectionInvoker.EditTemplate(76034);
								condition[WindowDictionary.EditTemplate(426956)] = cdate;
								condition[WindowDictionary.EditTemplate(426960)] = SelectionInvoker.EditTemplate(4097);
								isHoliday = PathStack.EditTemplate(dt_exp_condition, FileSettings.EditTemplate(condition)).Length != 0;
							}

							bool isOff;
							// A holiday forces isOff only when holidayMode equals its fixed value.
							// In every other case the weekday pattern decides, through what
							// ActivatorEventArgs returns for pattern at position iday.
							if (isHoliday && DeploymentResolver.EditTemplate(holidayMode, SelectionInvoker.EditTemplate(301)))
								isOff = WindowDictionary.EditTemplate(426968) != 0;
							else
								isOff = ActivatorEventArgs.EditTemplate(pattern, iday) == WindowDictionary.EditTemplate(426964);

							// Off days get the fixed marker text; working days get the row's
							// program_txt.
							if (isOff)
							{
								prog[index] = SelectionInvoker.EditTemplate(312);
							}
							else prog[index] = program_txt;
						}
					}

					// The shared advance: cdate moves one day, iday wraps back at a constant just
					// as weekDay does in SetDay, and index moves to the next slot.
					cdate = DockingPaneSet.EditTemplate(cdate);
					iday += WindowDictionary.EditTemplate(426972);

					if (iday == WindowDictionary.EditTemplate(426976)) iday = WindowDictionary.EditTemplate(426980);

					index += WindowDictionary.EditTemplate(426984);
				}
			}

			PcitureSerializer.EditTemplate(dt);
			return prog;
		}

		/// <summary>
		/// Acts on a typed key only when the current cell's column position exceeds a constant. One
		/// key branch looks up sessionCollection using a value from the current row and the typed
		/// character. The other branch writes fixed text into the current cell, clears the
		/// neighbouring cell, recolors the current cell and passes the position to EditTemplate.
		/// </summary>
		private void CleanDirectory(object sender, KeyPressEventArgs e)
		{
			if (ActivityStack.CleanDirectory(PcitureScope.EditTemplate(ezj)) > WindowDictionary.EditTemplate(427468))
			{
				if ((ActionEditor.EditTemplate(e) == WindowDictionary.EditTemplate(427472) ? 1 : 0) == WindowDictionary.EditTemplate(427476))
				{
					if ((ActionEditor.EditTemplate(e) == WindowDictionary.EditTemplate(427480) ? 1 : 0) == WindowDictionary.EditTemplate(427484))
					{
						string[] filter = new string[WindowDictionary.EditTemplate(427488)];
						filter[WindowDictionary.EditTemplate(427492)] = SelectionInvoker.EditTemplate(1586090);
						filter[WindowDictionary.EditTemplate(427496)] = Package.EditTemplate(DriveEventArgs.EditTemplate(ClientLayout.EditTemplate(ImageType.EditTemplate(FileStack.EditTemplate(ezj)), SelectionInvoker.EditTemplate(1584922))));
						filter[WindowDictionary.EditTemplate(427500)] = SelectionInvoker.EditTemplate(1586153);
						char key = ActionEditor.EditTemplate(e);
						filter[WindowDictionary.EditTemplate(427504)] = ConditionResolver.EditTemplate(ref key);
						filter[WindowDictionary.EditTemplate(427508)] = SelectionInvoker.EditTemplate(48082);

						DataRow[] dr = PathStack.EditTemplate(sessionCollection, FileSettings.EditTemplate(filter));

						key = ActionEditor.EditTemplate(e);
						// When the typed character equals the fixed marker text, the first lookup
						// is replaced by one filtered only on the key, so the row value plays no
						// part for that key.
						if (DeploymentResolver.EditTemplate(ConditionResolver.EditTemplate(ref key), SelectionInvoker.EditTemplate(312)))
						{
							key = ActionEditor.EditTemplate(e);
							dr = PathStack.EditTemplate(sessionCollection, QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1586180), ConditionResolver.EditTemplate(ref key), SelectionInvoker.EditTemplate(48082)));
						}

						// Only the first matching row is used, and it is used only when the
						// selection has more rows than the constant.
						if (dr.Length > WindowDictionary.EditTemplate(427512))
							EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(dr[WindowDictionary.EditTemplate(427516)], SelectionInvoker.EditTemplate(4863))));
					}
					else
					{
						MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(ezj, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(ezj)), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(ezj))), SelectionInvoker.EditTemplate(66));
						MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(ezj, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(ezj)) + WindowDictionary.EditTemplate(427520), ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(ezj))), "");
						LineType.EditTemplate(DirectoryService.EditTemplate(EditorSerializer.EditTemplate(ezj, ActivityStack.CleanDirectory(PcitureScope.EditTemplate(ezj)), ServerSettings.CleanDirectory(FileStack.EditTemplate(ezj)))), BuilderTypeMethodDesigner.EditTemplate());
						EditTemplate(ActivityAttribute.CleanDirectory(PcitureScope.EditTemplate(ezj)));
					}
				}
			}
		}

		/// <summary>
		/// This handler and EnableNode both only call ActionResolverMethodDesigner(this), so the
		/// two events lead to the same action.
		/// </summary>
		private void OrderClient(object sender, System.EventArgs e)
		{
			ActionResolverMethodDesigner.EditTemplate(this);
		}

		/// <summary>
		/// When IconSiteMethodDesigner reports true for ezi, a fixed message is shown and
		/// StubManagerMethodDesigner sets a flag on the closing event. PaneLoader runs in either
		/// case.
		/// </summary>
		private void EditTemplate(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (IconSiteMethodDesigner.EditTemplate(ezi))
			{
				GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1520901));
				StubManagerMethodDesigner.EditTemplate(e,
						WindowDictionary.EditTemplate(427524) != 0);
			}

			PaneLoader.EditTemplate(ezj,
					PcitureInvoker.EditTemplate(this));
		}

		/// <summary>
		/// Repeats a block of cells across the current row. Each target column l, starting just
		/// after i+j, takes the values of source column k and its paired column. k walks the j
		/// columns after i and wraps back, so the block repeats until l reaches the fixed bound.
		/// </summary>
		private void RebuildStore(object sender, System.EventArgs e)
		{
			// i and j come from the text of ezw and ezv parsed by CommandService.
			int i = CommandService.EditTemplate(AssistantProviderMethodDesigner.EditTemplate(ezw)) +
					WindowDictionary.EditTemplate(427528);
			int j = CommandService.EditTemplate(AssistantProviderMethodDesigner.EditTemplate(ezv));
			int k = i + WindowDictionary.EditTemplate(427532);

			for (int l = (i + j) + WindowDictionary.EditTemplate(427536); l < WindowDictionary.EditTemplate(427564); l += WindowDictionary.EditTemplate(427556),
				     k += WindowDictionary.EditTemplate(427560))
			{
			    // When k reaches i+j plus a constant it restarts at i plus a constant, which makes
			    // the source window cycle.
			    if (k == (i + j) + WindowDictionary.EditTemplate(427540)) k = i + WindowDictionary.EditTemplate(427544);
			    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(ezj, l,
					    ServerSettings.CleanDirectory(FileStack.EditTemplate(ezj))),
					Package.EditTemplate(DriveEventArgs.EditTemplate(
							    EditorSerializer.EditTemplate(ezj, k,
									    ServerSettings.CleanDirectory(FileStack.EditTemplate(ezj))))));
			    MemoryLayout.EditTemplate(EditorSerializer.EditTemplate(ezj,
							    l + WindowDictionary.EditTemplate(427548),
							    ServerSettings.CleanDirectory(FileStack.EditTemplate(ezj))),
					    Package.EditTemplate(DriveEventArgs.EditTemplate(
							    EditorSerializer.EditTemplate(ezj, k + WindowDictionary.EditTemplate(427552),
									    ServerSettings.CleanDirectory(FileStack.EditTemplate(ezj))))));
			}
		}

		/// <summary>
		/// ezu's state is chosen from constants. When ezv's value is zero, one constant applies
		/// directly; otherwise the result depends on whether ezw's value exceeds a constant.
		/// </summary>
		private void LoadQueue(object sender, System.EventArgs e)
		{
			bool enabled = DriveHelperMethodDesigner.EditTemplate(ezv) == 0
				? WindowDictionary.EditTemplate(427572) != 0
				: DriveHelperMethodDesigner.EditTemplate(ezw) > WindowDictionary.EditTemplate(427568);

			if (enabled)
				LineTokenMethodDesigner.EditTemplate(ezu, WindowDictionary.EditTemplate(427576) != 0);
			else LineTokenMethodDesigner.EditTemplate(ezu, WindowDictionary.EditTemplate(427580) != 0);
		}

		/// <summary>
		/// Selects the rows of ezd that match a cell of the current grid row. It then passes that
		/// cell's value, the row index and one selected row to the EditTemplate overload, so the
		/// selection must be long enough for the constant index used.
		/// </summary>
		private void ReduceXmlFile(object sender, System.EventArgs e)
		{
			int index = ServerSettings.CleanDirectory(FileStack.EditTemplate(ezj));

			DataRow[] dr = PathStack.EditTemplate(ezd, ReferenceLoader.EditTemplate(
					SelectionInvoker.EditTemplate(1243731),
					Package.EditTemplate(DriveEventArgs.EditTemplate(
							ToolboxResolver.EditTemplate(ezj, SelectionInvoker.EditTemplate(4617), index)))));

			EditTemplate(Package.EditTemplate(DriveEventArgs.EditTemplate(
							ToolboxResolver.EditTemplate(ezj, SelectionInvoker.EditTemplate(4617), index))), index,
					dr[WindowDictionary.EditTemplate(428016)]);
		}

		/// <summary>
		/// ezm and ezn get one pair of constant states when eyv matches a constant and another pair
		/// when it does not. DatabaseManager is then called on ezj twice, in this order.
		/// </summary>
		private void EditTemplate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if ((eyv == WindowDictionary.EditTemplate(428020) ? 1 : 0) == WindowDictionary.EditTemplate(428024))
			{
				LineTokenMethodDesigner.EditTemplate(ezm,
						WindowDictionary.EditTemplate(428028) != 0);
				LineTokenMethodDesigner.EditTemplate(ezn,
						WindowDictionary.EditTemplate(428032) != 0);
			}
			else
			{
				LineTokenMethodDesigner.EditTemplate(ezm,
						WindowDictionary.EditTemplate(428036) != 0);

				LineTokenMethodDesigner.EditTemplate(ezn,
						WindowDictionary.EditTemplate(428040) != 0);
			}

			DatabaseManager.EditTemplate(ezj,
					WindowDictionary.EditTemplate(428044) != 0);
			DatabaseManager.EditTemplate(ezj,
					WindowDictionary.EditTemplate(428048) != 0);
		}

		private void ExtractStore(object sender, System.EventArgs e)
		{
		}

		private void CleanDirectory(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// For a click in the column equal to a constant, handle comes straight from a
			// constant; otherwise it follows the row comparison.
			bool handle = DriveSettings.EditTemplate(e) == WindowDictionary.EditTemplate(428052)
				? WindowDictionary.EditTemplate(428064) != 0
				: (MenuContext.EditTemplate(e) == WindowDictionary.EditTemplate(428056) ? 1 : 0) == WindowDictionary.EditTemplate(428060);

			if (handle)
			{
				// For rows below a constant, DatabaseManager is applied only when
				// ActivatorStreamMethodDesigner reports true for ezj. For other rows it is applied
				// only when that result matches a constant. In both cases the clicked cell,
				// addressed by e's two indices, then gets EmulatorList.
				if (MenuContext.EditTemplate(e) <
				    WindowDictionary.EditTemplate(428068))
				{
					if (ActivatorStreamMethodDesigner.EditTemplate(ezj))
						DatabaseManager.EditTemplate(ezj,
								WindowDictionary.EditTemplate(428072) != 0);
				}
				else
				{
					if ((ActivatorStreamMethodDesigner.EditTemplate(ezj) ? 1 : 0) ==
					    WindowDictionary.EditTemplate(428076))
						DatabaseManager.EditTemplate(ezj,
								WindowDictionary.EditTemplate(428080) != 0);
				}

				EmulatorList.EditTemplate(EditorSerializer.EditTemplate(ezj,
								MenuContext.EditTemplate(e), DriveSettings.EditTemplate(e)),
						WindowDictionary.EditTemplate(428084) != 0);
			}
		}

		private void SelectPciture(object sender, System.EventArgs e)
		{
			string typeName = "";

			// typeName is fixed text when far's text equals the default marker. Otherwise it is a
			// fixed prefix joined with far's value after LineTable processes it with a character
			// array.
			if (DeploymentResolver.EditTemplate(Package.EditTemplate(NodeDesigner.EditTemplate(far)),
			    SelectionInvoker.EditTemplate(307)))
				typeName = SelectionInvoker.EditTemplate(1586417);
			else
				typeName = ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1586454),
					LineTable.EditTemplate(MethodSetMethodDesigner.EditTemplate(far),
							new char[WindowDictionary.EditTemplate(428096)]));
			// The print preview receives the grid ezj, two empty strings, typeName, fal._title and
			// two fixed texts.
			frm_PrintPreview f1 = LineFactory.EditTemplate();

			OutlineMethodDesigner.EditTemplate(f1, ezj, "", "",
					typeName,
					fal._title,
					SelectionInvoker.EditTemplate(1586495),
					SelectionInvoker.EditTemplate(1586528));
		}

		private void EnableNode(object sender, System.EventArgs e)
		{
			ActionResolverMethodDesigner.EditTemplate(this);
		}

		/// <summary>
		/// Moves the current grid row one place toward the top. It does nothing when there is no
		/// current row or when the index is not above the constant.
		/// </summary>
		private void AllocateStream(object sender, System.EventArgs e)
		{
			if (null == FileStack.EditTemplate(ezj))
			{
			}
			else
			{
				int index = ServerSettings.CleanDirectory(FileStack.EditTemplate(ezj));
				if (index > WindowDictionary.EditTemplate(428360))
				{
					string currentPersonRow = Package.EditTemplate(
						DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(ezj,
								SelectionInvoker.EditTemplate(1261283), index)));
					string downPersonRow = Package.EditTemplate(
						DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(ezj,
							SelectionInvoker.EditTemplate(1261283),
							index - WindowDictionary.EditTemplate(428364))));
					string currentXML = Package.EditTemplate(
						DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(ezj,
								SelectionInvoker.EditTemplate(1584770), index)));
					string downXML = Package.EditTemplate(
						DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(ezj,
							SelectionInvoker.EditTemplate(1584770),
							index - WindowDictionary.EditTemplate(428368))));

					// Both updates run on the same QueueAttribute between FormatStore and gyh. The
					// neighbour's key gets currentXML and the current key gets downXML, so the two
					// rows exchange that stored value.
					QueueAttribute v = new QueueAttribute();
					bool aa = v.FormatStore();
					int update1 = v.EditTemplate(
						ViewFactory.EditTemplate(
							SelectionInvoker.EditTemplate(1586646),
							downPersonRow,
							SelectionInvoker.EditTemplate(909631), currentXML),
						WindowDictionary.EditTemplate(428372) != 0);


					int update2 = v.EditTemplate(
						ViewFactory.EditTemplate(
							SelectionInvoker.EditTemplate(1586646),
							currentPersonRow,
							SelectionInvoker.EditTemplate(909631), downXML),
						WindowDictionary.EditTemplate(428376) != 0);

					v.gyh();

					System.Windows.Forms.DataGridViewRow newRow = null;

					// The current row object is kept in newRow, handed to ContextInvoker with the
					// grid's row collection, and then given to LineManager at the position just
					// above the old index.
					newRow = FileStack.EditTemplate(ezj);

					ContextInvoker.EditTemplate(WindowSite.EditTemplate(ezj),
						FileStack.EditTemplate(ezj));

					LineManager.EditTemplate(WindowSite.EditTemplate(ezj),
							index - WindowDictionary.EditTemplate(428380), newRow);
					
					// The moved row is then targeted by EmulatorList at its new row position, in
					// the current cell's column.
					AddinSetMethodDesigner.EditTemplate(ezj);

					EmulatorList.EditTemplate(
							EditorSerializer.EditTemplate(ezj,
									ActivityStack.CleanDirectory(PcitureScope.EditTemplate(ezj)),
									index - WindowDictionary.EditTemplate(428384)),
							WindowDictionary.EditTemplate(428388) != 0);
				}
			}
		}

		/// <summary>
		/// Mirror of AllocateStream that moves the current row one place down. The guard keeps
		/// index plus the constant inside the grid's row count, so the row below always exists.
		/// </summary>
		private void UnregisterLine(object sender, System.EventArgs e)
		{
			if (FileStack.EditTemplate(ezj) == null)
			{
			}
			else
			{
				int index = ServerSettings.CleanDirectory(FileStack.EditTemplate(ezj));
				if (index < EditorConverter.EditTemplate(ezj) -
				    WindowDictionary.EditTemplate(428392))
				{
					QueueAttribute q = new QueueAttribute();
					string currentPersonRow = Package.EditTemplate(
						DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(ezj,
								SelectionInvoker.EditTemplate(1261283), index)));
					string upperPersonRow = Package.EditTemplate(
						DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(ezj,
							SelectionInvoker.EditTemplate(1261283),
							index + WindowDictionary.EditTemplate(428396))));
					string currentCursor = Package.EditTemplate(
						DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(ezj,
								SelectionInvoker.EditTemplate(1584770), index)));
					string upperCursor = Package.EditTemplate(
						DriveEventArgs.EditTemplate(ToolboxResolver.EditTemplate(ezj,
							SelectionInvoker.EditTemplate(1584770),
							index + WindowDictionary.EditTemplate(428400))));

					// The same exchange as in AllocateStream, run on one QueueAttribute between
					// FormatStore and gyh: the lower neighbour gets currentCursor and the current
					// key gets upperCursor.
					bool ap = q.FormatStore();
					int update1 = q.EditTemplate(
						ViewFactory.EditTemplate(
							SelectionInvoker.EditTemplate(1586646),
							upperPersonRow,
							SelectionInvoker.EditTemplate(909631), currentCursor),
						WindowDictionary.EditTemplate(428404) != 0);

					int update2 = q.EditTemplate(
						ViewFactory.EditTemplate(
							SelectionInvoker.EditTemplate(1586646),
							currentPersonRow,
							SelectionInvoker.EditTemplate(909631), upperCursor),
						WindowDictionary.EditTemplate(428408) != 0);

					q.gyh();

					System.Windows.Forms.DataGridViewRow newRow = null;

					// The row is handed to ContextInvoker and then given to LineManager at the
					// position just below, and EmulatorList then targets it at that new position.
					newRow = FileStack.EditTemplate(ezj);

					ContextInvoker.EditTemplate(WindowSite.EditTemplate(ezj),
						FileStack.EditTemplate(ezj));

					LineManager.EditTemplate(WindowSite.EditTemplate(ezj),
							index + WindowDictionary.EditTemplate(428412), newRow);

					AddinSetMethodDesigner.EditTemplate(ezj);

					EmulatorList.EditTemplate(
							EditorSerializer.EditTemplate(ezj,
									ActivityStack.CleanDirectory(PcitureScope.EditTemplate(ezj)),
									index + WindowDictionary.EditTemplate(428416)),
							WindowDictionary.EditTemplate(428420) != 0);
				}
			}
		}

		private void EditTemplate(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
		{
		}
	}
}
