/*
 * Runs a fixed start-up sequence: sixteen parameterless FreeOptions calls on separate classes,
 * then, only when web is true, a series of steps that all share one MSSQL object. That object
 * comes from MemoryDesigner.FreeOptions and is passed first to ActivatorConverter.FreeOptions. It
 * is then passed to FileSerializer.FreeOptions 145 times, each time with a value built by
 * ContextSerializer.FreeOptions from an integer and a flag taken from QueueContext.FreeOptions.
 * ContextService.FreeOptions gets the same object last. There is no loop and no branch among the
 * steps, so they run in exactly the order written.
 */
namespace TimeWork
{
    partial class cls_update_database
    {
        /// <summary>
        /// The constructor does no work, and initial is static, so callers can run the whole
        /// sequence without creating an instance.
        /// </summary>
        public cls_update_database()
        {
        }

        /// <summary>
        /// Entry point for the sequence. The web flag only decides how far it goes: with false it
        /// ends after the sixteen parameterless calls, and with true it goes on to the MSSQL steps.
        /// Nothing is returned, so callers learn of a failure only through an exception thrown by
        /// one of the called methods. Such an exception ends the method at that step, and every
        /// later step, including the final ContextService call, is skipped.
        /// </summary>
        public static void initial(bool web)
        {
            // These sixteen calls run every time initial is called, whatever the value of web,
            // because the early return comes after them. They take no arguments and any value they
            // return is ignored. Their only link to each other is the fixed order in which they
            // run. Moving one of them below the web check would stop it from running when web is
            // false.
            DialogService.FreeOptions();
            AssistantType.FreeOptions();
            DriveSet.FreeOptions();
            AssemblyDictionary.FreeOptions();
            ActionAttribute.FreeOptions();
            DiskResolver.FreeOptions();
            ReferenceSettings.FreeOptions();
            DeploymentInvoker.FreeOptions();
            TreeNodeEditor.FreeOptions();
            PaneSerializer.FreeOptions();
            MenuItemSerializer.FreeOptions();
            DomainSite.FreeOptions();
            Stub.FreeOptions();
            StubLoader.FreeOptions();
            TemplateCollection.FreeOptions();
            StubType.FreeOptions();
            if (!web)
            {
                return;
            }

            // The MSSQL object is obtained once at this point. The same reference is passed to
            // ActivatorConverter, to all 145 FileSerializer calls and to ContextService, so
            // whatever state it holds is shared across all of those steps.
            MSSQL database = MemoryDesigner.FreeOptions();
            // The bool result is stored in ready, but nothing below reads it. The FileSerializer
            // steps that follow therefore run whether it is true or false.
            bool ready = ActivatorConverter.FreeOptions(database);
            // Each of the 145 steps has the same shape. C# evaluates arguments left to right, so
            // each step first reads database, then calls ContextSerializer.FreeOptions with the
            // first integer, then calls QueueContext.FreeOptions with the second integer and
            // compares the result with zero. FileSerializer.FreeOptions runs only after both of
            // those. A nonzero result becomes true and zero becomes false, so here
            // QueueContext.FreeOptions(40916) decides the bool passed with the value for 181828.
            int update1 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(181828), QueueContext.FreeOptions(40916) != 0);
            // The second integer rises by exactly 4 per step, so step k uses 40916 + 4 × (k − 1).
            // For this step, k = 2 gives 40920. The first integer has no fixed stride: here it
            // goes from 181828 to 182090, a gap of 262, while the next gap is 268.
            int update2 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(182090), QueueContext.FreeOptions(40920) != 0);
            int update3 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(182358), QueueContext.FreeOptions(40924) != 0);
            int update4 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(182622), QueueContext.FreeOptions(40928) != 0);
            int update5 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(182886), QueueContext.FreeOptions(40932) != 0);
            int update6 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(183156), QueueContext.FreeOptions(40936) != 0);
            int update7 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(183622), QueueContext.FreeOptions(40940) != 0);
            int update8 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(183946), QueueContext.FreeOptions(40944) != 0);
            int update9 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(184326), QueueContext.FreeOptions(40948) != 0);
            int update10 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(184662), QueueContext.FreeOptions(40952) != 0);
            int update11 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(185008), QueueContext.FreeOptions(40956) != 0);
            int update12 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(185362), QueueContext.FreeOptions(40960) != 0);
            int update13 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(185882), QueueContext.FreeOptions(40964) != 0);
            int update14 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(186154), QueueContext.FreeOptions(40968) != 0);
            int update15 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(186594), QueueContext.FreeOptions(40972) != 0);
            int update16 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(187082), QueueContext.FreeOptions(40976) != 0);
            int update17 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(187248), QueueContext.FreeOptions(40980) != 0);
            int update18 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(187558), QueueContext.FreeOptions(40984) != 0);
            // Each call receives the same database reference as the one before it. If
            // FileSerializer.FreeOptions changes that object, those changes are already in place
            // when the next call runs. Swapping two of these lines can therefore change the result
            // and is not a purely cosmetic edit.
            int update19 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(187908), QueueContext.FreeOptions(40988) != 0);
            int update20 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(188208), QueueContext.FreeOptions(40992) != 0);
            int update21 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(188516), QueueContext.FreeOptions(40996) != 0);
            int update22 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(188832), QueueContext.FreeOptions(41000) != 0);
            int update23 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(189174), QueueContext.FreeOptions(41004) != 0);
            int update24 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(189506), QueueContext.FreeOptions(41008) != 0);
            int update25 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(189966), QueueContext.FreeOptions(41012) != 0);
            int update26 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(190256), QueueContext.FreeOptions(41016) != 0);
            int update27 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(190582), QueueContext.FreeOptions(41020) != 0);
            int update28 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(190900), QueueContext.FreeOptions(41024) != 0);
            int update29 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(191308), QueueContext.FreeOptions(41028) != 0);
            int update30 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(191584), QueueContext.FreeOptions(41032) != 0);
            int update31 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(191874), QueueContext.FreeOptions(41036) != 0);
            int update32 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(192162), QueueContext.FreeOptions(41040) != 0);
            int update33 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(192488), QueueContext.FreeOptions(41044) != 0);
            int update34 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(192874), QueueContext.FreeOptions(41048) != 0);
            int update35 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(193152), QueueContext.FreeOptions(41052) != 0);
            int update36 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(193466), QueueContext.FreeOptions(41056) != 0);
            // The first-integer gaps differ from step to step. From 193466 to 193591 the gap is
            // 125, against 314 in the step before. Because of this, neither integer of a new step
            // can be worked out from its neighbours' first integers. Only the second integer
            // follows the stride of 4.
            int update37 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(193591), QueueContext.FreeOptions(41060) != 0);
            int update38 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(193911), QueueContext.FreeOptions(41064) != 0);
            int update39 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(194151), QueueContext.FreeOptions(41068) != 0);
            int update40 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(194461), QueueContext.FreeOptions(41072) != 0);
            int update41 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(194719), QueueContext.FreeOptions(41076) != 0);
            int update42 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(195043), QueueContext.FreeOptions(41080) != 0);
            int update43 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(195297), QueueContext.FreeOptions(41084) != 0);
            int update44 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(195553), QueueContext.FreeOptions(41088) != 0);
            int update45 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(195883), QueueContext.FreeOptions(41092) != 0);
            int update46 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(196139), QueueContext.FreeOptions(41096) != 0);
            int update47 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(196397), QueueContext.FreeOptions(41100) != 0);
            int update48 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(196715), QueueContext.FreeOptions(41104) != 0);
            int update49 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(196965), QueueContext.FreeOptions(41108) != 0);
            int update50 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(197217), QueueContext.FreeOptions(41112) != 0);
            int update51 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(197545), QueueContext.FreeOptions(41116) != 0);
            int update52 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(197807), QueueContext.FreeOptions(41120) != 0);
            int update53 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(198071), QueueContext.FreeOptions(41124) != 0);
            int update54 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(198363), QueueContext.FreeOptions(41128) != 0);
            int update55 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(198615), QueueContext.FreeOptions(41132) != 0);
            int update56 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(198899), QueueContext.FreeOptions(41136) != 0);
            int update57 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(199151), QueueContext.FreeOptions(41140) != 0);
            int update58 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(199447), QueueContext.FreeOptions(41144) != 0);
            int update59 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(199823), QueueContext.FreeOptions(41148) != 0);
            int update60 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(200185), QueueContext.FreeOptions(41152) != 0);
            int update61 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(200529), QueueContext.FreeOptions(41156) != 0);
            int update62 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(200857), QueueContext.FreeOptions(41160) != 0);
            int update63 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(201149), QueueContext.FreeOptions(41164) != 0);
            int update64 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(201441), QueueContext.FreeOptions(41168) != 0);
            int update65 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(201731), QueueContext.FreeOptions(41172) != 0);
            int update66 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(201997), QueueContext.FreeOptions(41176) != 0);
            int update67 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(202265), QueueContext.FreeOptions(41180) != 0);
            int update68 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(202765), QueueContext.FreeOptions(41184) != 0);
            int update69 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(203107), QueueContext.FreeOptions(41188) != 0);
            int update70 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(203503), QueueContext.FreeOptions(41192) != 0);
            int update71 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(203873), QueueContext.FreeOptions(41196) != 0);
            int update72 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(204275), QueueContext.FreeOptions(41200) != 0);
            int update73 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(204647), QueueContext.FreeOptions(41204) != 0);
            // From update74 onward the first integers are much closer together: 204647 to 204768
            // is a gap of 121, while the step before had 372 (204275 to 204647). The second
            // integer still moves by 4, here from 41204 to 41208.
            int update74 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(204768), QueueContext.FreeOptions(41208) != 0);
            int update75 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(204889), QueueContext.FreeOptions(41212) != 0);
            int update76 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(205008), QueueContext.FreeOptions(41216) != 0);
            int update77 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(205127), QueueContext.FreeOptions(41220) != 0);
            int update78 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(205246), QueueContext.FreeOptions(41224) != 0);
            int update79 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(205365), QueueContext.FreeOptions(41228) != 0);
            int update80 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(205486), QueueContext.FreeOptions(41232) != 0);
            int update81 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(205607), QueueContext.FreeOptions(41236) != 0);
            int update82 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(205730), QueueContext.FreeOptions(41240) != 0);
            int update83 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(205853), QueueContext.FreeOptions(41244) != 0);
            int update84 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(205968), QueueContext.FreeOptions(41248) != 0);
            // The short gaps stop at this step: from 205968 to 206390 the gap is 422. The second
            // integer keeps its stride, 41248 to 41252, so the 40916 + 4 × (k − 1) rule still
            // holds (k = 85 gives 41252).
            int update85 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(206390), QueueContext.FreeOptions(41252) != 0);
            int update86 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(206772), QueueContext.FreeOptions(41256) != 0);
            int update87 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(207140), QueueContext.FreeOptions(41260) != 0);
            int update88 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(207536), QueueContext.FreeOptions(41264) != 0);
            int update89 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(207878), QueueContext.FreeOptions(41268) != 0);
            int update90 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(208608), QueueContext.FreeOptions(41272) != 0);
            int update91 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(209300), QueueContext.FreeOptions(41276) != 0);
            int update92 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(209808), QueueContext.FreeOptions(41280) != 0);
            int update93 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(210158), QueueContext.FreeOptions(41284) != 0);
            int update94 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(210682), QueueContext.FreeOptions(41288) != 0);
            int update95 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(211008), QueueContext.FreeOptions(41292) != 0);
            int update96 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(211330), QueueContext.FreeOptions(41296) != 0);
            int update97 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(211658), QueueContext.FreeOptions(41300) != 0);
            int update98 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(211972), QueueContext.FreeOptions(41304) != 0);
            int update99 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(212368), QueueContext.FreeOptions(41308) != 0);
            int update100 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(212796), QueueContext.FreeOptions(41312) != 0);
            int update101 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(213226), QueueContext.FreeOptions(41316) != 0);
            int update102 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(213628), QueueContext.FreeOptions(41320) != 0);
            int update103 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(213970), QueueContext.FreeOptions(41324) != 0);
            int update104 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(214304), QueueContext.FreeOptions(41328) != 0);
            int update105 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(214668), QueueContext.FreeOptions(41332) != 0);
            int update106 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(215016), QueueContext.FreeOptions(41336) != 0);
            int update107 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(215350), QueueContext.FreeOptions(41340) != 0);
            int update108 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(215702), QueueContext.FreeOptions(41344) != 0);
            int update109 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(216022), QueueContext.FreeOptions(41348) != 0);
            int update110 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(216338), QueueContext.FreeOptions(41352) != 0);
            // Each int result is kept in its own local, update1 to update145. None of them feeds
            // into a later call, so one step's return value never changes the arguments of another
            // step.
            int update111 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(216648), QueueContext.FreeOptions(41356) != 0);
            int update112 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(216968), QueueContext.FreeOptions(41360) != 0);
            int update113 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(217306), QueueContext.FreeOptions(41364) != 0);
            int update114 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(217630), QueueContext.FreeOptions(41368) != 0);
            int update115 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(217964), QueueContext.FreeOptions(41372) != 0);
            int update116 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(218254), QueueContext.FreeOptions(41376) != 0);
            int update117 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(218582), QueueContext.FreeOptions(41380) != 0);
            int update118 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(218862), QueueContext.FreeOptions(41384) != 0);
            int update119 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(219154), QueueContext.FreeOptions(41388) != 0);
            int update120 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(219418), QueueContext.FreeOptions(41392) != 0);
            int update121 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(219702), QueueContext.FreeOptions(41396) != 0);
            int update122 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(219960), QueueContext.FreeOptions(41400) != 0);
            int update123 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(220242), QueueContext.FreeOptions(41404) != 0);
            int update124 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(220502), QueueContext.FreeOptions(41408) != 0);
            int update125 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(220786), QueueContext.FreeOptions(41412) != 0);
            int update126 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(221046), QueueContext.FreeOptions(41416) != 0);
            int update127 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(221332), QueueContext.FreeOptions(41420) != 0);
            int update128 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(221594), QueueContext.FreeOptions(41424) != 0);
            int update129 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(221898), QueueContext.FreeOptions(41428) != 0);
            int update130 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(222194), QueueContext.FreeOptions(41432) != 0);
            int update131 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(222488), QueueContext.FreeOptions(41436) != 0);
            int update132 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(222784), QueueContext.FreeOptions(41440) != 0);
            int update133 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(223082), QueueContext.FreeOptions(41444) != 0);
            int update134 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(223442), QueueContext.FreeOptions(41448) != 0);
            int update135 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(223794), QueueContext.FreeOptions(41452) != 0);
            int update136 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(224144), QueueContext.FreeOptions(41456) != 0);
            int update137 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(224496), QueueContext.FreeOptions(41460) != 0);
            int update138 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(224852), QueueContext.FreeOptions(41464) != 0);
            int update139 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(225184), QueueContext.FreeOptions(41468) != 0);
            int update140 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(225512), QueueContext.FreeOptions(41472) != 0);
            int update141 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(225908), QueueContext.FreeOptions(41476) != 0);
            int update142 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(226232), QueueContext.FreeOptions(41480) != 0);
            int update143 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(226562), QueueContext.FreeOptions(41484) != 0);
            int update144 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(226940), QueueContext.FreeOptions(41488) != 0);
            // Last of the 145 steps. The second integer checks the stride: 40916 + 4 × 144 =
            // 41492. If a step is added after this one, keeping the pattern means using 41496 and
            // placing the new line above the ContextService call, so that it runs before the final
            // step.
            int update145 = FileSerializer.FreeOptions(database, ContextSerializer.FreeOptions(227248), QueueContext.FreeOptions(41492) != 0);
            // The final use of database. This line runs only when web is true and all 145
            // FileSerializer calls above have returned without throwing. It gets the same object
            // they worked on, after all of them have run.
            ContextService.FreeOptions(database);
        }
    }
}
