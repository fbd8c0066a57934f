using TimeWork;

namespace TimeWork
{
    public partial class frm_personel
    {
    private void FormatStore()
    {
      QueueAttribute db = new QueueAttribute();
      System.Data.DataTable table = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1360086), prow, SelectionInvoker.EditTemplate(5211)));
      if (system.option.app_lite)
      {
        NetworkCollection.EditTemplate(BuilderTable.EditTemplate(cgx.dt), SelectionInvoker.EditTemplate(1358780));
        NetworkCollection.EditTemplate(BuilderTable.EditTemplate(chs.dt), 
          SelectionInvoker.EditTemplate(1358780));
        if (FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)) > WindowDictionary.EditTemplate(266276))
        {
          NetworkCollection.EditTemplate(BuilderTable.EditTemplate(cgx.dt), ReferenceLoader.
                                                                              EditTemplate(
                                                                                SelectionInvoker.EditTemplate(1358822), Package.
                                                                                                                                     EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266280)), SelectionInvoker.EditTemplate(8806)))));
          ActionLoader.EditTemplate(cgx, Package.EditTemplate(
                                           PluginLayout.EditTemplate(
                                             ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266284)), SelectionInvoker.EditTemplate(8806))));
          NetworkCollection.EditTemplate(BuilderTable.EditTemplate(chs.dt), ReferenceLoader.
                                                                              EditTemplate(
                                                                                SelectionInvoker.EditTemplate(1358822), Package.
                                                                                                                                     EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266288)), SelectionInvoker.EditTemplate(12168)))));
          ActionLoader.EditTemplate(chs, Package.EditTemplate(
                                           PluginLayout.EditTemplate(
                                             ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266292)), SelectionInvoker.EditTemplate(12168))));
        }
        else
        {
          ActionLoader.EditTemplate(cgx, (object) WindowDictionary.EditTemplate(266296));
          ActionLoader.EditTemplate(chs, (object) WindowDictionary.EditTemplate(266300));
        } // if
      }
      else
      {
        ActivatorTable.EditTemplate(WindowSite.EditTemplate(cey));
        
        		for (int i = WindowDictionary.EditTemplate(266304); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)); i += WindowDictionary.EditTemplate(266312))
        		{
          WindowScope.EditTemplate(WindowSite.EditTemplate(cey), i, WindowDictionary.EditTemplate(266308));
          MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cey, SelectionInvoker.EditTemplate(5364), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(5364))));
          MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cey, SelectionInvoker.EditTemplate(8806), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(8806))));
          MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cey, SelectionInvoker.EditTemplate(12168), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(12168))));
          MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cey, SelectionInvoker.EditTemplate(50534), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(50534))));
          MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cey, SelectionInvoker.EditTemplate(3523), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(3523))));
          MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cey, SelectionInvoker.EditTemplate(50721), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(50721))));
          MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cey, SelectionInvoker.EditTemplate(46248), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(46248))));
        } // for
      } // if
    }

    private void BuildTreeNode()
    {
      QueueAttribute db = new QueueAttribute();
      System.Data.DataTable table = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1360996), prow, SelectionInvoker.EditTemplate(1361926)));

      ActivatorTable.EditTemplate(WindowSite.EditTemplate(cib));
      
      		for (int i = WindowDictionary.EditTemplate(266316); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)); i += WindowDictionary.EditTemplate(266324))
      		{
        WindowScope.EditTemplate(WindowSite.EditTemplate(cib), i, WindowDictionary.EditTemplate(266320));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cib, SelectionInvoker.EditTemplate(5364), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(5364))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cib, SelectionInvoker.EditTemplate(59475), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(59475))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cib, SelectionInvoker.EditTemplate(521147), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(521147))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cib, SelectionInvoker.EditTemplate(1357304), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(1357304))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cib, SelectionInvoker.EditTemplate(3523), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(3523))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cib, SelectionInvoker.EditTemplate(3614), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(3614))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cib, SelectionInvoker.EditTemplate(46220), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(46220))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cib, SelectionInvoker.EditTemplate(46248), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(46248))));
      } // for
    }

    private void RebuildAddin()
    {
      QueueAttribute db = new QueueAttribute();
      System.Data.DataTable table = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1362019), prow, SelectionInvoker.EditTemplate(5211)));

      ActivatorTable.EditTemplate(WindowSite.EditTemplate(chp));
      
      		for (int i = WindowDictionary.EditTemplate(266328); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)); i += WindowDictionary.EditTemplate(266336))
      		{
        WindowScope.EditTemplate(WindowSite.EditTemplate(chp), i, WindowDictionary.EditTemplate(266332));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(chp, SelectionInvoker.EditTemplate(5364), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(5364))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(chp, SelectionInvoker.EditTemplate(8806), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(8806))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(chp, SelectionInvoker.EditTemplate(12168), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(12168))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(chp, SelectionInvoker.EditTemplate(50534), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(50534))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(chp, SelectionInvoker.EditTemplate(3523), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(3523))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(chp, SelectionInvoker.EditTemplate(3614), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(3614))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(chp, SelectionInvoker.EditTemplate(46220), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(46220))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(chp, SelectionInvoker.EditTemplate(46248), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(46248))));
      } // for
    }

    private void OrderClient()
    {
      QueueAttribute db = new QueueAttribute();
      System.Data.DataTable table = db.gye(QueueInfo.EditTemplate(SelectionInvoker.EditTemplate(1362973), prow, SelectionInvoker.EditTemplate(1363533)));
      
      ActivatorTable.EditTemplate(WindowSite.EditTemplate(cfw));
      
      		for (int i = WindowDictionary.EditTemplate(266340); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(table)); i += WindowDictionary.EditTemplate(266424))
      		{
        WindowScope.EditTemplate(WindowSite.EditTemplate(cfw), i, WindowDictionary.EditTemplate(266344));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cfw, SelectionInvoker.EditTemplate(509132), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(509132))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cfw, SelectionInvoker.EditTemplate(3523), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(3523))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cfw, SelectionInvoker.EditTemplate(50721), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(50721))));
        MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cfw, SelectionInvoker.EditTemplate(1357378), i), Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(50721))));
        float zaman = WindowDictionary.gwl(266348);
        int HH = CommandService.EditTemplate(Package.EditTemplate(
                                               PluginLayout.EditTemplate(
                                                 ViewInfo.
                                                   EditTemplate(
                                                     IconDictionary.EditTemplate(table), i), 
                                                 SelectionInvoker.EditTemplate(84734))));
        if ((HH < WindowDictionary.EditTemplate(266352) ? 1 : 0) == WindowDictionary.EditTemplate(266356))
          zaman = WindowDictionary.gwl(266360);
        else if ((byte) (HH < WindowDictionary.EditTemplate(266364) ? WindowDictionary.EditTemplate(266376) : (HH > WindowDictionary.EditTemplate(266368) ? 1 : 0) == WindowDictionary.EditTemplate(266372) ? 1 : 0) != 0)
          zaman = WindowDictionary.gwl(266380);
        else if ((byte) (HH < WindowDictionary.EditTemplate(266384) ? WindowDictionary.EditTemplate(266396) : (HH > WindowDictionary.EditTemplate(266388) ? 1 : 0) == WindowDictionary.EditTemplate(266392) ? 1 : 0) != 0)
          zaman = WindowDictionary.gwl(266400);
        else if ((byte) (HH < WindowDictionary.EditTemplate(266404) ? WindowDictionary.EditTemplate(266416) : (HH > WindowDictionary.EditTemplate(266408) ? 1 : 0) == WindowDictionary.EditTemplate(266412) ? 1 : 0) != 0)
          zaman = WindowDictionary.gwl(266420);
				MemoryLayout.EditTemplate(ToolboxResolver.EditTemplate(cfw, SelectionInvoker.EditTemplate(46248), i), ViewFactory.EditTemplate(Package.EditTemplate(PluginLayout.EditTemplate(ViewInfo.EditTemplate(IconDictionary.EditTemplate(table), i), SelectionInvoker.EditTemplate(84734))), SelectionInvoker.EditTemplate(1363600), MenuList.EditTemplate(ref zaman), SelectionInvoker.EditTemplate(1363619)));
      } // for
    }

    private void CleanDirectory(object sender, System.EventArgs e)
    {
      SolutionTree.EditTemplate(this, @"");
      prow = @"";
      
      NetworkCollection.EditTemplate(BuilderTable.EditTemplate(cgx.dt), SelectionInvoker.EditTemplate(1358780));
      NetworkCollection.EditTemplate(BuilderTable.EditTemplate(chs.dt), 
        SelectionInvoker.EditTemplate(1358780));
      NetworkCollection.EditTemplate(BuilderTable.EditTemplate(chb.dt), 
        SelectionInvoker.EditTemplate(1358780));
      NetworkCollection.EditTemplate(BuilderTable.EditTemplate(cgy.dt), 
        SelectionInvoker.EditTemplate(1358780));
      AddinQueue.EditTemplate(cdv, WindowDictionary.EditTemplate(266428));
      XmlFileDictionary.EditTemplate(chc, WindowDictionary.EditTemplate(266432) != 0);
      EmulatorSiteMethodDesigner.EditTemplate(categoryAvailable, WindowDictionary.EditTemplate(266436) != 0);
      EmulatorSiteMethodDesigner.EditTemplate(ceo, WindowDictionary.EditTemplate(266440) != 0);
      EmulatorSiteMethodDesigner.EditTemplate(handlerCount, WindowDictionary.EditTemplate(266444) != 0);
      PageHelper.EditTemplate(cdo, WindowDictionary.EditTemplate(266448) != 0);
      PageHelper.EditTemplate(cdp, WindowDictionary.EditTemplate(266452) != 0);
      PageHelper.EditTemplate(captionPosition, WindowDictionary.EditTemplate(266456) != 0);
      PageHelper.EditTemplate(cfb, WindowDictionary.EditTemplate(266460) != 0);
      PageHelper.EditTemplate(firstAddress, WindowDictionary.EditTemplate(266464) != 0);
      PageHelper.EditTemplate(lastCaption, WindowDictionary.EditTemplate(266468) != 0);
      PageHelper.EditTemplate(cij, WindowDictionary.EditTemplate(266472) != 0);
      ControlEditor.EditTemplate(cdq, WindowDictionary.EditTemplate(266476) != 0);
      ControlEditor.EditTemplate(cgu, WindowDictionary.EditTemplate(266480) != 0);
      XmlFileDictionary.EditTemplate(cfc, WindowDictionary.EditTemplate(266484) != 0);
      XmlFileDictionary.EditTemplate(cfd, WindowDictionary.EditTemplate(266488) != 0);
      XmlFileDictionary.EditTemplate(cfe, WindowDictionary.EditTemplate(266492) != 0);
      GroupTreeMethodDesigner.EditTemplate(cfm);
      GroupTreeMethodDesigner.EditTemplate(ceh);
      GroupTreeMethodDesigner.EditTemplate(cfl);
      GroupTreeMethodDesigner.EditTemplate(urlHeader);
      ProcessDesignerMethodDesigner.EditTemplate(cem);
      GroupTreeMethodDesigner.EditTemplate(cei);
      GroupTreeMethodDesigner.EditTemplate(cii);
      GroupTreeMethodDesigner.EditTemplate(cej);
      ReferenceDictionary.EditTemplate(activeOutput, SelectionInvoker.EditTemplate(301));
      ReferenceDictionary.EditTemplate(cig, SelectionInvoker.EditTemplate(301));
      GroupTreeMethodDesigner.EditTemplate(ced);
      GroupTreeMethodDesigner.EditTemplate(ceg);
      GroupTreeMethodDesigner.EditTemplate(cek);
      GroupTreeMethodDesigner.EditTemplate(chq);
      ProcessDesignerMethodDesigner.EditTemplate(cel);
      GroupTreeMethodDesigner.EditTemplate(urlAvailable);
      GroupTreeMethodDesigner.EditTemplate(cgs);
      GroupTreeMethodDesigner.EditTemplate(cgg);
      ProcessDesignerMethodDesigner.EditTemplate(cgh);
      GroupTreeMethodDesigner.EditTemplate(cgi);
      GroupTreeMethodDesigner.EditTemplate(cgo);
      GroupTreeMethodDesigner.EditTemplate(cgn);
      GroupTreeMethodDesigner.EditTemplate(cgm);
      ReferenceOptionsMethodDesigner.EditTemplate(cgk);
      ReferenceOptionsMethodDesigner.EditTemplate(cgl);
      ReferenceOptionsMethodDesigner.EditTemplate(chy);
      ReferenceOptionsMethodDesigner.EditTemplate(cgr);
      ReferenceOptionsMethodDesigner.EditTemplate(cfx);
      ReferenceOptionsMethodDesigner.EditTemplate(cef);
      PluginStreamMethodDesigner.EditTemplate(cec);
      PluginStreamMethodDesigner.EditTemplate(cgq);
      ActivatorTable.EditTemplate(WindowSite.EditTemplate(cfa));
      ActivatorTable.EditTemplate(WindowSite.EditTemplate(cep));
      ActivatorTable.EditTemplate(WindowSite.EditTemplate(cfw));
      EditTemplate(WindowDictionary.EditTemplate(266496) != 0);
      ProcessDesignerMethodDesigner.EditTemplate(cfo);
      BitmapQueue.EditTemplate(chz, WindowDictionary.EditTemplate(266500) != 0);
      BitmapQueue.EditTemplate(cdx, WindowDictionary.EditTemplate(266504) != 0);
      BitmapQueue.EditTemplate(cgv, WindowDictionary.EditTemplate(266508) != 0);
      BitmapQueue.EditTemplate(cih, WindowDictionary.EditTemplate(266512) != 0);
      BitmapQueue.EditTemplate(cdy, WindowDictionary.EditTemplate(266516) != 0);
      BitmapQueue.EditTemplate(cdz, WindowDictionary.EditTemplate(266520) != 0);
      ControlEditor.EditTemplate(ceb, WindowDictionary.EditTemplate(266524) != 0);
      AddinQueue.EditTemplate(cdv, WindowDictionary.EditTemplate(266528));
      QueueAttribute db = new QueueAttribute();
      System.Data.DataTable table = db.gye(SelectionInvoker.EditTemplate(1363648));
      ReferenceDictionary.EditTemplate(cee, Package.EditTemplate(
                                          PathService.EditTemplate(ViewInfo.EditTemplate(
                                                                     IconDictionary.EditTemplate(table), WindowDictionary.EditTemplate(266532)), WindowDictionary.
                                                                                 EditTemplate(266536))));
    }

    private void CloneSymbol(object sender, System.EventArgs e)
    {
      ControlEditor.EditTemplate(cgu, WindowDictionary.EditTemplate(266540) != 0);
      ControlEditor.EditTemplate(cdq, WindowDictionary.EditTemplate(266544) != 0);
      PageHelper.EditTemplate(cdo, WindowDictionary.EditTemplate(266548) != 0);
      PageHelper.EditTemplate(captionPosition, WindowDictionary.EditTemplate(266552) != 0);
      PageHelper.EditTemplate(cdp, WindowDictionary.EditTemplate(266556) != 0);
      PageHelper.EditTemplate(cij, WindowDictionary.EditTemplate(266560) != 0);
      PageHelper.EditTemplate(lastCaption, WindowDictionary.EditTemplate(266564) != 0);
      PageHelper.EditTemplate(firstAddress, WindowDictionary.EditTemplate(266568) != 0);
      EditTemplate(WindowDictionary.EditTemplate(266572) != 0);
      PageHelper.EditTemplate(cfb, WindowDictionary.EditTemplate(266576) != 0);
    }

    private void EditTemplate(bool state)
    {
      ControlEditor.EditTemplate(cez, (state ? 1 : 0) == WindowDictionary.EditTemplate(266580));
      ControlEditor.EditTemplate(cex, (state ? 1 : 0) == WindowDictionary.EditTemplate(266584));
      ControlEditor.EditTemplate(chm, (state ? 1 : 0) == WindowDictionary.EditTemplate(266588));
      ControlEditor.EditTemplate(cen, (state ? 1 : 0) == WindowDictionary.EditTemplate(266592));
      ControlEditor.EditTemplate(cdw, (state ? 1 : 0) == WindowDictionary.EditTemplate(266596));
      ControlEditor.EditTemplate(cds, (state ? 1 : 0) == WindowDictionary.EditTemplate(266600));
      ControlEditor.EditTemplate(cfn, (state ? 1 : 0) == WindowDictionary.EditTemplate(266604));
      ControlEditor.EditTemplate(cgj, (state ? 1 : 0) == WindowDictionary.EditTemplate(266608));
      ControlEditor.EditTemplate(cia, (state ? 1 : 0) == WindowDictionary.EditTemplate(266612));
    }

    private void FormatStore(object sender, System.EventArgs e)
    {
      ReferenceScopeMethodDesigner.EditTemplate(cgu);
    }

    private void BuildTreeNode(object sender, System.EventArgs e)
    {
      ImageTokenMethodDesigner.EditTemplate(cgu);
    }

    private void RebuildAddin(object sender, System.EventArgs e)
    {
      if ((ActionProvider.
             EditTemplate(user.access_object, 
               SelectionInvoker.EditTemplate(727303))? 1:0) == WindowDictionary.EditTemplate(266616))
      {
        GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1363729));
        ProcessPartition(null, null);
        return;
      }
      frm_stop_working_new form = FunctionAttributeMethodDesigner.EditTemplate();
      form.pname = QueueInfo.EditTemplate(FormType.EditTemplate(ceg), SelectionInvoker.EditTemplate(1143144), FormType.EditTemplate(cej));
      form.pid = FormType.EditTemplate(cee);
      form.prow = prow;
      main.refresh_personel = WindowDictionary.EditTemplate(266620) != 0;
      MethodStack.EditTemplate();
      System.Windows.Forms.DialogResult result = AssistantFactory.EditTemplate(
                                                   form);
      EditTemplate();
      return;
    }

    private void OrderClient(object sender, System.EventArgs e)
    {
      if ((ActionProvider.
             EditTemplate(user.access_object, 
               SelectionInvoker.EditTemplate(727303))? 1:0) == WindowDictionary.EditTemplate(266624))
      {
        GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1363729));
        ProcessPartition(null, null);
        return;
      }
      QueueAttribute db = new QueueAttribute();
      if (system.option.ahkam)
      {
        System.Data.DataTable settings = db.gye(
                                          ReferenceLoader.EditTemplate(SelectionInvoker.EditTemplate(1363790), prow));
        frm_sdate_edate frm = PluginManager.EditTemplate();
        SolutionTree.EditTemplate(frm, SelectionInvoker.EditTemplate(1363913));
        StreamContext.EditTemplate(frm.cal1, WindowDictionary.EditTemplate(266628) != 0);
        frm.sdate = Package.EditTemplate(PluginLayout.EditTemplate(
                      ViewInfo.EditTemplate(IconDictionary.EditTemplate(settings), WindowDictionary.EditTemplate(266632)), SelectionInvoker.EditTemplate(71984)));
        frm.edate = main.FDate;
        System.Windows.Forms.DialogResult result = AssistantFactory.EditTemplate(frm);
        if ((frm.ok ? 1 : 0) == WindowDictionary.EditTemplate(266636))
          return;
        if (ActivityDesigner.EditTemplate(frm.sdate, frm.edate))
        {
          frm.sdate = frm.sdate;
          frm.edate = GroupHelper.EditTemplate(frm.edate);
          System.Data.DataTable records = db.gye(QueueInfo.
                                                  EditTemplate(
                                                    SelectionInvoker.EditTemplate(1363950), prow, SelectionInvoker.EditTemplate(1364057)));
          
          for (int i = WindowDictionary.EditTemplate(266640); i < FunctionSettings.EditTemplate(IconDictionary.EditTemplate(records)); i += WindowDictionary.EditTemplate(266644))
          {
            if (DiskEditor.EditTemplate(frm.sdate, Package.EditTemplate(PluginLayout.EditTemplate(
                                         ViewInfo.EditTemplate(IconDictionary.EditTemplate(records), i), SelectionInvoker.EditTemplate(3614)))))
            {
              if (DiskEditor.EditTemplate(frm.edate, Package.EditTemplate(PluginLayout.EditTemplate(
                                           ViewInfo.EditTemplate(IconDictionary.EditTemplate(records), i), SelectionInvoker.EditTemplate(3614)))))
              {
              }
              else
              {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1364122));
                return;
              } // if
            }
            else
            {
              if (DiskEditor.EditTemplate(frm.sdate, Package.EditTemplate(PluginLayout.EditTemplate(
                                           ViewInfo.EditTemplate(IconDictionary.EditTemplate(records), i), SelectionInvoker.EditTemplate(46220)))))
              {
                GroupEditor.EditTemplate(SelectionInvoker.EditTemplate(1364122));
                return;
              } // if
            } // if
          }
          string[] parts = new string[WindowDictionary.EditTemplate(266648)];
          parts[WindowDictionary.EditTemplate(266652)] = SelectionInvoker.EditTemplate(1364171);
          parts[WindowDictionary.EditTemplate(266656)] = prow;
          parts[WindowDictionary.EditTemplate(266660)] = SelectionInvoker.EditTemplate(43319);
          parts[WindowDictionary.EditTemplate(266664)] = frm.sdate;
          parts[WindowDictionary.EditTemplate(266668)] = SelectionInvoker.EditTemplate(43308);
          parts[WindowDictionary.EditTemplate(266672)] = frm.edate;
          parts[WindowDictionary.EditTemplate(266676)] = SelectionInvoker.EditTemplate(1364529);
          parts[WindowDictionary.EditTemplate(266680)] = Package.
                                                                  EditTemplate(
                                                                    PluginLayout.EditTemplate(
                                                                      ViewInfo.
                                                                        EditTemplate(
                                                                          IconDictionary.EditTemplate(settings), 
                                                                          WindowDictionary.EditTemplate(266684)), 
                                                                      SelectionInvoker.EditTemplate(1364594)));
          parts[WindowDictionary.EditTemplate(266688)] = SelectionInvoker.EditTemplate(14928);
          int deleted = db.EditTemplate(
                          FileSettings.
                            EditTemplate(
                              parts), WindowDictionary.EditTemplate(266692) != 0);
        } // if
      } // if
      int updated = db.EditTemplate(
                      QueueInfo.
                        EditTemplate(
                          SelectionInvoker.EditTemplate(1364621), prow, SelectionInvoker.EditTemplate(3934)), 
                      WindowDictionary.EditTemplate(266696) != 0);
      main.refresh_personel = WindowDictionary.EditTemplate(266700) != 0;
      MethodStack.EditTemplate();
      EditTemplate();
      return;
    }

        private void LoadQueue(object sender, System.EventArgs e)
        {
            ControlEditor.EditTemplate(ceb, ConfigStack.EditTemplate(cdx));
            if ((ConfigStack.EditTemplate(cdx) ? 1 : 0) == WindowDictionary.EditTemplate(266876))
            {
                BitmapQueue.EditTemplate(cdz, WindowDictionary.EditTemplate(266880) != 0);
                BitmapQueue.EditTemplate(cdy, WindowDictionary.EditTemplate(266884) != 0);
                BitmapQueue.EditTemplate(cgv, WindowDictionary.EditTemplate(266888) != 0);
                BitmapQueue.EditTemplate(cih, WindowDictionary.EditTemplate(266892) != 0);
            }
        }

    }
}
