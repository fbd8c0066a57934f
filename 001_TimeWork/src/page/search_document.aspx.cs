/*
 * Serves a document search page through static session-enabled web methods, each opening its own
 * MSSQL connection, querying, disconnecting, and returning JSON or grid markup. The grid searches
 * return two strings: toolbar markup first, then a grid built from grid_columns whose query text
 * is filled in by set_query. The file searches query twice: the first query collects matching
 * rows, and their first-column values are spliced into a second query placed after db_name().
 * Free-text filters pass through sql_text and land inside N'%...%' LIKE patterns.
 */
using System;
using System.IO;
using System.Data;
using System.Management;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace TimeWork.page
{		
	public partial class search_document : System.Web.UI.Page
	{
		/// <summary>
		/// Joins, with no separators, the "App" session entries from index 4 on and the "Risc"
		/// entries from index 2 on. For example, App "a,b,c,d,x,y" yields "xy". A missing session
		/// key throws on ToString.
		/// </summary>
		public static string perms()
		{
			string list="";
			string risc="";
			
			for(int i=4;i<HttpContext.Current.Session["App"].ToString().Split(',').Length;i++)
				list+=HttpContext.Current.Session["App"].ToString().Split(',')[i];
			for(int i=2;i<HttpContext.Current.Session["Risc"].ToString().Split(',').Length;i++)
				risc+=HttpContext.Current.Session["Risc"].ToString().Split(',')[i];
			
			return user_name()+list+branch_name()+company_name()+position_name()+today_date()+risc;
		}
		
		/// <summary>
		/// Slot 0 comes from query_json and slot 1 from to_json over the open connection. Each SQL
		/// batch folds its rows into one '~'-prefixed name/id string, such as "~Main/1~East/2". The
		/// VARCHAR(200) accumulator limits how long that string can grow.
		/// </summary>
		[WebMethod(EnableSession = true)]
		public static string[] load_combo()
		{
			string[] res =new string[2];
			MSSQL dbs=new MSSQL();
			dbs.Connect();
			// Only branches whose id casts to an int below 7 are listed.
			res[0]=query_json(@"DECLARE @list1 VARCHAR(200)
								SET @list1=''
								select @list1=@list1+'~'+RTRIM(LTRIM(b.branch_name))+'/'+CONVERT(VARCHAR(10),b.branch_id) 
								from bases_in_branch b where cast(b.branch_id as int) <7
								select @list1 ");
			res[1]=to_json(dbs.Select(@"DECLARE @list2 VARCHAR(200)
								set @list2=''
								select @list2=@list2+'~'+RTRIM(LTRIM(s.sherkat_name))+'/'+CONVERT(VARCHAR(10),s.sherkat_id) 
								from hrmsherkatha s select @list2 "));
			dbs.Disconnect();
			return res;
		}
		
		/// <summary>
		/// Every filter argument has its Length read, so none may be null. Each non-empty argument
		/// adds one AND clause.
		/// </summary>
		[WebMethod(EnableSession = true)]
		public static string[] search_doc(string tags, string topics, string subject,string files,string type)
		{
			string[] result = new string[2];
			string cond="";
			bool access=has_access("");
			result[0] = toolbar(ref access);
			DataTable dt=grid_columns();
			// Ten layout rows of differing lengths; DataTable fills any columns a row leaves out
			// with defaults.
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","1",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			string grid=create_grid(dt,"");
			string restrict="";
			if(!has_access(""))
				restrict="";
			
			if(type=="0")
				cond+="";
			// Only type "1" or "2" adds a main_type filter; any other value leaves the type
			// unfiltered.
			if(type=="1"||type=="2")
				cond+=" and cast(doc.main_type as int)="+type;
			
			// Unlike the tags and title filters, the files filter carries no explicit collation.
			if(files.Length>0)
				cond+=" and files like N'%"+sql_text(files)+"%' ";
			
			// sql_text doubles quotes, so "O'Neil" becomes N'%O''Neil%'.
			if(tags.Length>0)
				cond+=" AND (doc.tags collate Latin1_General_CI_AI LIKE N'%"+sql_text(tags)+"%') ";
			
			if(topics.Length>0)
				cond+=" and (topics like N'%"+sql_text(topics)+"%') ";
			
			if(subject.Length>0)
				cond+=" AND (doc.title collate Latin1_General_CI_AI like N'%"+sql_text(subject)+"%' ) ";
			
			// The conditions each begin with AND, and they are appended straight after db_name().
			// TrimEnd drops the trailing space left by the last clause.
			set_query(ref grid, db_name()+restrict+cond.TrimEnd());
			result[1]=grid;
			return result;
		}
		
		/// <summary>
		/// Builds the same grid as search_doc, but the condition comes from the access-group table
		/// rather than from user filters.
		/// </summary>
		[WebMethod(EnableSession = true)]
		public static string[] search_doc_allbranch(string topic)
		{
			string[] result = new string[2];
			string cond="";
			string req="";
			string source="";
			
			MSSQL dbs=new MSSQL();
			dbs.Connect();
			bool access=has_access("");
			result[0]=toolbar(ref access);
			DataTable dt=grid_columns();
			DataTable do_access=dbs.Select("select * from bases_in_users_Access_grp where 1=1");
			if(do_access.Rows.Count>0)
			{
				for(int i=0;i<do_access.Rows.Count;i++)
				{
					// Collects the second column of every access-group row, giving for example
					// "5,9" once the trailing comma is cut.
					req+=do_access.Rows[i].ItemArray[1].ToString()+",";
				}
				req=req.Substring(0,req.Length-1);
			}
			dbs.Disconnect();
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","1",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			string grid=create_grid(dt,"");
			string restrict="";
			if(!has_access(""))
				restrict="";
			
			if(req.Length>0)
			{
				cond+=req;
				if(!has_access(""))
					restrict+="";
			}
			// When no access rows exist and has_access is true, source stays empty, so set_query
			// receives only restrict and cond.
			if(req.Length>0||!has_access(""))
				source=db_name();
			
			set_query(ref grid, source+restrict+cond);
			result[1]=grid;
			return result;
		}
		
		/// <summary>
		/// rec is the comma-joined second column of every access-group row. It is matched as one
		/// whole substring of doc.topics, so rows 5 and 9 give LIKE N'%5,9%'.
		/// </summary>
		[WebMethod(EnableSession = true)]
		public static string search_file_allbranch(string topic)
		{
			string cond="";
			string restrict="";
			string ids="";
			string extra="";
			string rec="";
			
			MSSQL dbs=new MSSQL();
			dbs.Connect();
			DataTable res=new DataTable();
			DataTable docs=new DataTable();
			DataTable do_access=dbs.Select("select * from bases_in_users_Access_grp where 1=1");
			if(do_access.Rows.Count>0)
			{
				for(int i=0;i<do_access.Rows.Count;i++)
				{
					rec+=do_access.Rows[i].ItemArray[1].ToString()+",";
				}
				rec=rec.Substring(0,rec.Length-1);
			}
			
			if(!has_access(""))
				restrict="";
			
			if(rec.Length>0)
				cond+=" AND (doc.topics collate Latin1_General_CI_AI like N'%"+rec+"%') ";
			
			// The Substring on cond removes its trailing space before it is appended to the WHERE
			// clause.
			if(cond.Length==0&&restrict.Length==0)
				docs=dbs.Select(@"select distinct doc.* from general_gagrm_file_upload_content as doc
								inner join general_gagrm_file_upload_table as tbl on tbl.category_id=doc.file_cat_id
								left outer join general_gagrm_file_upload_khrooji as khrooji on khrooji.main_id=doc.id and khrooji.modir <> 2
							
							where (1=1)");
			else
				docs=dbs.Select(@"select distinct doc.* from general_gagrm_file_upload_content as doc
								inner join general_gagrm_file_upload_table as tbl on tbl.category_id=doc.file_cat_id
								left outer join general_gagrm_file_upload_khrooji as khrooji on khrooji.main_id=doc.id and khrooji.modir <> 2
							
							where (1=1) "+restrict+cond.Substring(0,cond.Length-1));
			
			// When the first query returns no rows, res stays a new, empty DataTable, and that
			// table is what gets serialized.
			if(docs.Rows.Count>0)
			{
				for(int i=0;i<docs.Rows.Count;i++)
				{
					object value=docs.Rows[i].ItemArray[0];
					ids+=")"+(value==null?null:value.ToString())+"%' ";
				}
				res=dbs.Select(@"SELECT doc.*
							FROM general_gagrm_file_upload_content AS doc
							INNER JOIN general_gagrm_file_upload_table AS tbl ON tbl.category_id=doc.file_cat_id "+db_name()+ids.Substring(0,ids.Length-1)+extra);
			}
			
			dbs.Disconnect();
			
			return to_json(res);
		}
		
		/// <summary>
		/// Lists every document in the grid layout used by search_doc. Callers without access see
		/// only rows with is_active=1.
		/// </summary>
		[WebMethod(EnableSession = true)]
		public static string[] search_all_doc()
		{
			string[] result = new string[2];
			bool access=has_access("");
			result[0]=toolbar(ref access);
			DataTable dt=grid_columns();
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2","",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			dt.Rows.Add(new object[]{"","","1",""});
			dt.Rows.Add(new object[]{"","","","2",""});
			string grid=create_grid(dt,"");
			string cond="";
			if(!has_access(""))
				cond=@" AND is_active=1  ";
			
			set_query(ref grid, db_name()+cond);
			result[1]=grid;
			return result;
		}

		/// <summary>
		/// Performs a soft delete: the row stays in place, with is_active set to 0 and discription
		/// cleared. A doc_id that fails to parse leaves docId at 0, so the update targets id 0. The
		/// fixed success message is returned whatever DoCommand reports.
		/// </summary>
		[WebMethod(EnableSession = true)]
		public static string delete_doc(string doc_id)
		{
			if(!has_access(""))
				return "";
			MSSQL dbs=new MSSQL();
			dbs.Connect();
			int docId;
			int.TryParse(doc_id, out docId);
			string query=@"update gagrm_file_upload_content set is_active=0 , discription =N'' where id="+docId;

			Int32 id;
			id=dbs.DoCommand(query);

			dbs.Disconnect();

			return "حذف با موفقیت انجام شد";
		}
		
		[WebMethod(EnableSession = true)]		
		public static void delete_temp()
		{					
			// Drops the last character of BaseDirectory, normally its trailing separator, before
			// adding "\\temp".
			string temp_paath=AppDomain.CurrentDomain.BaseDirectory.Substring(0,AppDomain.CurrentDomain.BaseDirectory.Length-1)+"\\temp";
			
			if (Directory.Exists(temp_paath))
			{
				// Only top-level files are removed; subdirectories are left untouched.
				string[] filePath = Directory.GetFiles(temp_paath);
				for(int i=0;i<filePath.Length;i++)
				{
					string s = filePath[i];
					try
					{
						// Each failure is swallowed per file, so one locked file does not stop the
						// remaining deletions.
						File.Delete(s);
					}
					catch (Exception)
					{
						// Discard the exception
					}
				}
			}
		}

		/// <summary>
		/// A non-numeric code parses to 0. If no row matches, Rows[0] throws.
		/// </summary>
		[WebMethod(EnableSession = true)]
		public static string set_title(string code)
		{
			MSSQL dbs=new MSSQL();
			dbs.Connect();
			int id;
			int.TryParse(code, out id);
			DataTable res=dbs.Select("SELECT doc.title FROM gagrm_file_upload_content AS doc  WHERE (doc.id="+id+")");
			
			dbs.Disconnect();

			return res.Rows[0].ItemArray[0].ToString();
		}
		
		/// <summary>
		/// Returns every file row as JSON, newest ins_date first, and applies the is_active filter
		/// to callers without access.
		/// </summary>
		[WebMethod(EnableSession = true)]
		public static string search_all_file()
		{
			MSSQL dbs=new MSSQL();
			dbs.Connect();

			string cond="";
			if(!has_access(""))
				cond=@" AND is_active=1  ";
			
			string query=@"SELECT doc.*
							FROM general_gagrm_file_upload_content AS doc
							INNER JOIN general_gagrm_file_upload_table AS tbl ON tbl.category_id=doc.file_cat_id "+db_name()+cond+@"
							order by doc.ins_date desc";
			DataTable res=dbs.Select(query);

			dbs.Disconnect();

			return to_json(res);
		}
		
		/// <summary>
		/// Narrows documents by type, tags, topics and title first. The files filter applies only
		/// to the second query, and only when the first query found rows.
		/// </summary>
		[WebMethod(EnableSession = true)]
		public static string search_file(string tags, string topics, string subject,string files,string type)
		{
			string cond="";
			string restrict="";
			string ids="";
			string query="";
			string files_cond="";
			
			DataTable res=new DataTable();
			DataTable docs=new DataTable();
			
			if(!has_access(""))
				restrict="";
			
			if(type=="0")
				cond+="";
			if(type=="1"||type=="2")
				cond+=" and cast(doc.main_type as int)="+type;
			
			if(tags.Length>0)
				cond+=" AND (doc.tags collate Latin1_General_CI_AI LIKE N'%"+sql_text(tags)+@"%') ";
			
			if(topics.Length>0)
				cond+=" AND (doc.topics collate Latin1_General_CI_AI like N'%"+sql_text(topics)+@"%') ";
			
			if(subject.Length>0)
				cond+=" AND (doc.title collate Latin1_General_CI_AI like N'%"+sql_text(subject)+@"%' ) ";
			
			MSSQL dbs=new MSSQL();
			dbs.Connect();
			
			if(cond.Length==0&&restrict.Length==0)
			{
				docs=dbs.Select(@"select distinct doc.* from 
							general_gagrm_file_upload_content as doc
							inner join general_gagrm_file_upload_table as tbl on tbl.category_id=doc.file_cat_id
							WHERE (1=1) ");
			}
			else
				docs=dbs.Select(@"select distinct doc.* from 
							general_gagrm_file_upload_content as doc
							inner join general_gagrm_file_upload_table as tbl on tbl.category_id=doc.file_cat_id
							WHERE (1=1) "+restrict+cond.TrimEnd());
			
			if(docs.Rows.Count>0)
			{
				for(int i=0;i<docs.Rows.Count;i++)
				{
					object value=docs.Rows[i].ItemArray[0];
					ids+=")"+(value==null?null:value.ToString())+"%' ";
				}
				
				if(files.Length>0)
				{	
					for(int k=0;k<files.Split(',').Length;k++)
					{
						// Each comma-separated file name adds an OR clause. "a,b" ends as " AND
						// (1=0 or files ... N'%a%'  or files ... N'%b%')", where 1=0 makes the OR
						// terms decide alone.
						query+=" or files collate Latin1_General_CI_AI like N'%"+sql_text(files.Split(',')[k])+"%' ";
					}
					files_cond=" AND (1=0"+query.Substring(0,query.Length-1)+")";
				}
				
				// ids uses the same ")id%' " fragments as search_file_allbranch, with its last
				// space trimmed.
				res=dbs.Select(@"SELECT doc.*
							FROM general_gagrm_file_upload_content AS doc
							INNER JOIN general_gagrm_file_upload_table AS tbl ON tbl.category_id=doc.file_cat_id "+db_name()+ids.Substring(0,ids.Length-1)+files_cond);
			}
			
			dbs.Disconnect();

			return to_json(res);
		}
		
		[WebMethod(EnableSession = true)]
		public static string load_combo_example()
		{
			return query_json("");
		}
		
		/// <summary>
		/// Returns result whether send_sms reports success or failure. The error text is discarded.
		/// </summary>
		[WebMethod(EnableSession = true)]
		public static string file_sms(string message, string mobiles)
		{
			string result;
			string error;
			if(send_sms(sms_account(),mobiles,message,out result,out error))
				return result;
			return result;
		}
		
		/// <summary>
		/// Without access, returns an empty string before any connection is opened. Otherwise it
		/// runs code, after quote doubling, as the whole query and reads the first row, which
		/// throws when there are none.
		/// </summary>
		[WebMethod(EnableSession = true)]
		public static string check_views(string code)
		{
			if(!has_access(""))
				return "";
			MSSQL dbs=new MSSQL();
			dbs.Connect();
			DataTable res=dbs.Select(sql_text(code));
			dbs.Disconnect();
			return res.Rows[0][""].ToString();
		}
		
		/// <summary>
		/// Doubles every single quote so the text stays inside a T-SQL string literal; for example,
		/// "it's" becomes "it''s". A null value comes back as null.
		/// </summary>
		private static string sql_text(string value)
		{
			return value==null?null:value.Replace("'","''");
		}
		
	}
}
