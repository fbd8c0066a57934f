/*
 * Runs one fixed sequence of steps through a single MSSQL object, x, which is obtained at the
 * start and passed to every helper that works on it. It does nothing further when a value derived
 * from a first DataTable result is above a limit. Past that gate it makes batches of unconditional
 * helper calls, then a long run of guarded blocks. In each guarded block, a DeviceEditor call
 * whose result is thrown away decides, by throwing or not, whether a group of FileSerializer and
 * AddinFactory calls runs. One guarded block walks the entries of a later DataTable result and
 * sends six pieces of text per entry. Only a few places swallow their own failures; an exception
 * anywhere else ends the method, and the closing ContextService call on x is then skipped.
 */
using System;
using System.Windows.Forms;

namespace TimeWork
{
    partial class cls_update_database
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so all input comes from helper calls and all
        /// effects go through them. A caller cannot tell an exit at the gate from a full run. Most
        /// failures are not caught here and reach the caller. A failure that escapes leaves every
        /// earlier step already applied and every later step not attempted.
        /// </summary>
        public static void run1404()
        {
            // x is created once and never replaced. The same instance goes to every DeviceEditor,
            // FileSerializer, TextFileInvoker and ContextService call below, so all steps that
            // take x act through one shared object. The ConfigTree, DeviceList, ActivatorSet,
            // DirectoryDesigner, SolutionLoader, ViewLoader and AddinFactory calls never receive
            // x.
            MSSQL x = MemoryDesigner.FreeOptions();


            bool zcheck_if_need_1404 = ActivatorConverter.FreeOptions(x);
            // This first DeviceEditor result is read only by the gate below. dt is overwritten
            // after the ViewLoader batch and again inside the looping block, so each later use of
            // dt sees a newer result, not this one.
            System.Data.DataTable dt = DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(267401));
            // The comparison is strict: the method stops only when the derived value is above the
            // limit, and an equal or lower value falls through to every step below. For example,
            // with a limit of 5, a value of 6 returns here and a value of 5 continues. Returning
            // at this point also skips the closing ContextService call on x.
            if (VectorContext.FreeOptions(MenuEventArgs.FreeOptions(dt)) > QueueContext.FreeOptions(42500))
                return;//یعنی اگر نیازی به به روزرسانی نباشد

            // Twelve ConfigTree calls follow, each with nine integer constants and then two
            // strings. None takes x and none sits inside a try. An exception from any of them
            // leaves the method at once, so the calls after it and the whole rest of the sequence
            // never run.
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42504), QueueContext.FreeOptions(42508), QueueContext.FreeOptions(42512), QueueContext.FreeOptions(42516), QueueContext.FreeOptions(42520), QueueContext.FreeOptions(42524), QueueContext.FreeOptions(42528), QueueContext.FreeOptions(42532), QueueContext.FreeOptions(42536), ContextSerializer.FreeOptions(267490), ContextSerializer.FreeOptions(267529));
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42540), QueueContext.FreeOptions(42544), QueueContext.FreeOptions(42548), QueueContext.FreeOptions(42552), QueueContext.FreeOptions(42556), QueueContext.FreeOptions(42560), QueueContext.FreeOptions(42564), QueueContext.FreeOptions(42568), QueueContext.FreeOptions(42572), ContextSerializer.FreeOptions(267558), ContextSerializer.FreeOptions(267611));
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42576), QueueContext.FreeOptions(42580), QueueContext.FreeOptions(42584), QueueContext.FreeOptions(42588), QueueContext.FreeOptions(42592), QueueContext.FreeOptions(42596), QueueContext.FreeOptions(42600), QueueContext.FreeOptions(42604), QueueContext.FreeOptions(42608), ContextSerializer.FreeOptions(39850), ContextSerializer.FreeOptions(267640));
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42612), QueueContext.FreeOptions(42616), QueueContext.FreeOptions(42620), QueueContext.FreeOptions(42624), QueueContext.FreeOptions(42628), QueueContext.FreeOptions(42632), QueueContext.FreeOptions(42636), QueueContext.FreeOptions(42640), QueueContext.FreeOptions(42644), ContextSerializer.FreeOptions(8746), ContextSerializer.FreeOptions(13109));
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42648), QueueContext.FreeOptions(42652), QueueContext.FreeOptions(42656), QueueContext.FreeOptions(42660), QueueContext.FreeOptions(42664), QueueContext.FreeOptions(42668), QueueContext.FreeOptions(42672), QueueContext.FreeOptions(42676), QueueContext.FreeOptions(42680), ContextSerializer.FreeOptions(267671), ContextSerializer.FreeOptions(267718));
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42684), QueueContext.FreeOptions(42688), QueueContext.FreeOptions(42692), QueueContext.FreeOptions(42696), QueueContext.FreeOptions(42700), QueueContext.FreeOptions(42704), QueueContext.FreeOptions(42708), QueueContext.FreeOptions(42712), QueueContext.FreeOptions(42716), ContextSerializer.FreeOptions(10843), ContextSerializer.FreeOptions(267775));
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42720), QueueContext.FreeOptions(42724), QueueContext.FreeOptions(42728), QueueContext.FreeOptions(42732), QueueContext.FreeOptions(42736), QueueContext.FreeOptions(42740), QueueContext.FreeOptions(42744), QueueContext.FreeOptions(42748), QueueContext.FreeOptions(42752), ContextSerializer.FreeOptions(10862), ContextSerializer.FreeOptions(267800));
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42756), QueueContext.FreeOptions(42760), QueueContext.FreeOptions(42764), QueueContext.FreeOptions(42768), QueueContext.FreeOptions(42772), QueueContext.FreeOptions(42776), QueueContext.FreeOptions(42780), QueueContext.FreeOptions(42784), QueueContext.FreeOptions(42788), ContextSerializer.FreeOptions(10881), ContextSerializer.FreeOptions(267825));
            // The last string key here, 267848, is passed again in the second ActivatorSet call
            // and in one ViewLoader call. Each site does its own lookup, so editing the key at one
            // site leaves the others unchanged.
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42792), QueueContext.FreeOptions(42796), QueueContext.FreeOptions(42800), QueueContext.FreeOptions(42804), QueueContext.FreeOptions(42808), QueueContext.FreeOptions(42812), QueueContext.FreeOptions(42816), QueueContext.FreeOptions(42820), QueueContext.FreeOptions(42824), ContextSerializer.FreeOptions(11279), ContextSerializer.FreeOptions(267848));
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42828), QueueContext.FreeOptions(42832), QueueContext.FreeOptions(42836), QueueContext.FreeOptions(42840), QueueContext.FreeOptions(42844), QueueContext.FreeOptions(42848), QueueContext.FreeOptions(42852), QueueContext.FreeOptions(42856), QueueContext.FreeOptions(42860), ContextSerializer.FreeOptions(14697), ContextSerializer.FreeOptions(267865));
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42864), QueueContext.FreeOptions(42868), QueueContext.FreeOptions(42872), QueueContext.FreeOptions(42876), QueueContext.FreeOptions(42880), QueueContext.FreeOptions(42884), QueueContext.FreeOptions(42888), QueueContext.FreeOptions(42892), QueueContext.FreeOptions(42896), ContextSerializer.FreeOptions(267880), ContextSerializer.FreeOptions(267901));
            ConfigTree.FreeOptions(QueueContext.FreeOptions(42900), QueueContext.FreeOptions(42904), QueueContext.FreeOptions(42908), QueueContext.FreeOptions(42912), QueueContext.FreeOptions(42916), QueueContext.FreeOptions(42920), QueueContext.FreeOptions(42924), QueueContext.FreeOptions(42928), QueueContext.FreeOptions(42932), ContextSerializer.FreeOptions(267950), ContextSerializer.FreeOptions(267969));
            int jt1 = FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(267986), QueueContext.FreeOptions(42936) != 0);
            int jt2 = FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(268272), QueueContext.FreeOptions(42940) != 0);
            // DeviceList takes one string and two integers and runs unconditionally. Like the
            // ConfigTree batch, a failure here ends the method.
            DeviceList.FreeOptions(ContextSerializer.FreeOptions(268872), QueueContext.FreeOptions(42944), QueueContext.FreeOptions(42948));
            // Each ActivatorSet call takes an integer and five strings and passes the same string
            // key twice in a row, in its second and third positions. The two calls use different
            // keys for that pair. Both run unguarded.
            ActivatorSet.FreeOptions(QueueContext.FreeOptions(42952), ContextSerializer.FreeOptions(14877), ContextSerializer.FreeOptions(14877), ContextSerializer.FreeOptions(14848), ContextSerializer.FreeOptions(231571), ContextSerializer.FreeOptions(1792));
            ActivatorSet.FreeOptions(QueueContext.FreeOptions(42956), ContextSerializer.FreeOptions(267848), ContextSerializer.FreeOptions(267848), ContextSerializer.FreeOptions(11279), ContextSerializer.FreeOptions(23162), ContextSerializer.FreeOptions(3185));
            // Nineteen DirectoryDesigner calls follow, each with two integers, three strings and a
            // sixth argument. In twelve of them the sixth argument is the empty literal, passed as
            // is with no lookup; the other seven pass a looked-up string in that position. All run
            // unconditionally and in order.
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(42960), QueueContext.FreeOptions(42964), ContextSerializer.FreeOptions(268895), ContextSerializer.FreeOptions(268924), ContextSerializer.FreeOptions(22652), "");
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(42968), QueueContext.FreeOptions(42972), ContextSerializer.FreeOptions(268945), ContextSerializer.FreeOptions(268988), ContextSerializer.FreeOptions(18558), "");
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(42976), QueueContext.FreeOptions(42980), ContextSerializer.FreeOptions(269021), ContextSerializer.FreeOptions(269056), ContextSerializer.FreeOptions(3185), "");
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(42984), QueueContext.FreeOptions(42988), ContextSerializer.FreeOptions(269077), ContextSerializer.FreeOptions(269126), ContextSerializer.FreeOptions(26808), "");
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(42992), QueueContext.FreeOptions(42996), ContextSerializer.FreeOptions(269181), ContextSerializer.FreeOptions(269212), ContextSerializer.FreeOptions(3185), "");
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43000), QueueContext.FreeOptions(43004), ContextSerializer.FreeOptions(269233), ContextSerializer.FreeOptions(269280), ContextSerializer.FreeOptions(22566), "");
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43008), QueueContext.FreeOptions(43012), ContextSerializer.FreeOptions(269329), ContextSerializer.FreeOptions(269376), ContextSerializer.FreeOptions(18558), "");
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43016), QueueContext.FreeOptions(43020), ContextSerializer.FreeOptions(269409), ContextSerializer.FreeOptions(269422), ContextSerializer.FreeOptions(26808), "");
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43024), QueueContext.FreeOptions(43028), ContextSerializer.FreeOptions(269449), ContextSerializer.FreeOptions(269484), ContextSerializer.FreeOptions(26808), "");
            // This is one of the seven DirectoryDesigner calls whose last argument is a looked-up
            // string rather than the empty literal. The next five calls after this one also take
            // this form.
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43032), QueueContext.FreeOptions(43036), ContextSerializer.FreeOptions(269523), ContextSerializer.FreeOptions(269564), ContextSerializer.FreeOptions(3817), ContextSerializer.FreeOptions(269583));
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43040), QueueContext.FreeOptions(43044), ContextSerializer.FreeOptions(269590), ContextSerializer.FreeOptions(269629), ContextSerializer.FreeOptions(26808), "");
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43048), QueueContext.FreeOptions(43052), ContextSerializer.FreeOptions(269694), ContextSerializer.FreeOptions(269749), ContextSerializer.FreeOptions(3797), "");
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43056), QueueContext.FreeOptions(43060), ContextSerializer.FreeOptions(269788), ContextSerializer.FreeOptions(269827), ContextSerializer.FreeOptions(3185), ContextSerializer.FreeOptions(269890));
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43064), QueueContext.FreeOptions(43068), ContextSerializer.FreeOptions(269897), ContextSerializer.FreeOptions(269932), ContextSerializer.FreeOptions(3185), ContextSerializer.FreeOptions(269997));
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43072), QueueContext.FreeOptions(43076), ContextSerializer.FreeOptions(270004), ContextSerializer.FreeOptions(270037), ContextSerializer.FreeOptions(3185), ContextSerializer.FreeOptions(270094));
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43080), QueueContext.FreeOptions(43084), ContextSerializer.FreeOptions(270101), ContextSerializer.FreeOptions(270138), ContextSerializer.FreeOptions(3185), ContextSerializer.FreeOptions(69992));
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43088), QueueContext.FreeOptions(43092), ContextSerializer.FreeOptions(270197), ContextSerializer.FreeOptions(270226), ContextSerializer.FreeOptions(3185), ContextSerializer.FreeOptions(3797));
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43096), QueueContext.FreeOptions(43100), ContextSerializer.FreeOptions(270275), ContextSerializer.FreeOptions(270300), ContextSerializer.FreeOptions(22566), ContextSerializer.FreeOptions(270094));
            DirectoryDesigner.FreeOptions(QueueContext.FreeOptions(43104), QueueContext.FreeOptions(43108), ContextSerializer.FreeOptions(270319), ContextSerializer.FreeOptions(270354), ContextSerializer.FreeOptions(18558), "");

            // Eleven SolutionLoader calls follow, each taking a looked-up string and a flag. The
            // flag is formed by testing an integer constant against zero, the same way every
            // FileSerializer flag below is formed.
            string j1 = SolutionLoader.FreeOptions(ContextSerializer.FreeOptions(270391), QueueContext.FreeOptions(43112) != 0);
            string j2 = SolutionLoader.FreeOptions(ContextSerializer.FreeOptions(270404), QueueContext.FreeOptions(43116) != 0);
            string j3 = SolutionLoader.FreeOptions(ContextSerializer.FreeOptions(228066), QueueContext.FreeOptions(43120) != 0);
            string j4 = SolutionLoader.FreeOptions(ContextSerializer.FreeOptions(227580), QueueContext.FreeOptions(43124) != 0);
            string j5 = SolutionLoader.FreeOptions(ContextSerializer.FreeOptions(270417), QueueContext.FreeOptions(43128) != 0);
            string j6 = SolutionLoader.FreeOptions(ContextSerializer.FreeOptions(270434), QueueContext.FreeOptions(43132) != 0);
            string j7 = SolutionLoader.FreeOptions(ContextSerializer.FreeOptions(270451), QueueContext.FreeOptions(43136) != 0);
            string j8 = SolutionLoader.FreeOptions(ContextSerializer.FreeOptions(227593), QueueContext.FreeOptions(43140) != 0);
            string j9 = SolutionLoader.FreeOptions(ContextSerializer.FreeOptions(270468), QueueContext.FreeOptions(43144) != 0);
            string j10 = SolutionLoader.FreeOptions(ContextSerializer.FreeOptions(270485), QueueContext.FreeOptions(43148) != 0);
            string j11 = SolutionLoader.FreeOptions(ContextSerializer.FreeOptions(270502), QueueContext.FreeOptions(43152) != 0);

            // Twenty-six ViewLoader calls follow, each with seventeen arguments; the tenth is
            // always an integer and the rest are looked-up strings or empty literals. The third,
            // eighth, twelfth, thirteenth, fourteenth and seventeenth arguments are empty in every
            // call, and the fifteenth is always a looked-up key.
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(270519), ContextSerializer.FreeOptions(3797), "", ContextSerializer.FreeOptions(270528), ContextSerializer.FreeOptions(270577), "", ContextSerializer.FreeOptions(227650), "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43156), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(270658), ContextSerializer.FreeOptions(3857), "", ContextSerializer.FreeOptions(270667), ContextSerializer.FreeOptions(270708), ContextSerializer.FreeOptions(270783), "", "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43160), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(270790), ContextSerializer.FreeOptions(3857), "", ContextSerializer.FreeOptions(270799), ContextSerializer.FreeOptions(270850), "", ContextSerializer.FreeOptions(228636), "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43164), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(230321), ContextSerializer.FreeOptions(3857), "", ContextSerializer.FreeOptions(230330), ContextSerializer.FreeOptions(230387), "", ContextSerializer.FreeOptions(228636), "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43168), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(230464), ContextSerializer.FreeOptions(3857), "", ContextSerializer.FreeOptions(230473), ContextSerializer.FreeOptions(230506), "", "", "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43172), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            // This call and the next two share the second key 270942. Unlike their neighbours,
            // they pass 36037 as the ninth argument and 251605 as the eleventh.
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(270921), ContextSerializer.FreeOptions(270942), "", ContextSerializer.FreeOptions(270959), ContextSerializer.FreeOptions(270998), "", "", "", ContextSerializer.FreeOptions(36037), QueueContext.FreeOptions(43176), ContextSerializer.FreeOptions(251605), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(271045), ContextSerializer.FreeOptions(270942), "", ContextSerializer.FreeOptions(23681), ContextSerializer.FreeOptions(271066), "", "", "", ContextSerializer.FreeOptions(36037), QueueContext.FreeOptions(43180), ContextSerializer.FreeOptions(251605), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(271099), ContextSerializer.FreeOptions(270942), "", ContextSerializer.FreeOptions(23725), ContextSerializer.FreeOptions(271120), "", "", "", ContextSerializer.FreeOptions(36037), QueueContext.FreeOptions(43184), ContextSerializer.FreeOptions(251605), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            // The first key here is the second key of the next four calls, and those four also
            // share this call's seventh key 175127. This call differs from those four: its fifth
            // and ninth arguments are empty, and its fifteenth key is 3185 instead of 1792.
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(59179), ContextSerializer.FreeOptions(271151), "", ContextSerializer.FreeOptions(271156), "", "", ContextSerializer.FreeOptions(175127), "", "", QueueContext.FreeOptions(43188), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(3185), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(271187), ContextSerializer.FreeOptions(59179), "", ContextSerializer.FreeOptions(271196), ContextSerializer.FreeOptions(271219), "", ContextSerializer.FreeOptions(175127), "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43192), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(271304), ContextSerializer.FreeOptions(59179), "", ContextSerializer.FreeOptions(271313), ContextSerializer.FreeOptions(271344), "", ContextSerializer.FreeOptions(175127), "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43196), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(271417), ContextSerializer.FreeOptions(59179), "", ContextSerializer.FreeOptions(271426), ContextSerializer.FreeOptions(271463), "", ContextSerializer.FreeOptions(175127), "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43200), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(271534), ContextSerializer.FreeOptions(59179), "", ContextSerializer.FreeOptions(271543), ContextSerializer.FreeOptions(271576), "", ContextSerializer.FreeOptions(175127), "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43204), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            // This call uses a second key, 49718, that no other ViewLoader call passes in that
            // position.
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(271645), ContextSerializer.FreeOptions(49718), "", ContextSerializer.FreeOptions(271654), ContextSerializer.FreeOptions(271697), "", "", "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43208), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            // This is the only ViewLoader call here with a non-empty sixteenth argument and the
            // only one with 227738 as its eleventh.
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(271804), ContextSerializer.FreeOptions(271817), "", ContextSerializer.FreeOptions(271826), ContextSerializer.FreeOptions(271851), "", ContextSerializer.FreeOptions(228363), "", ContextSerializer.FreeOptions(36037), QueueContext.FreeOptions(43212), ContextSerializer.FreeOptions(227738), "", "", "", ContextSerializer.FreeOptions(1792), ContextSerializer.FreeOptions(271876), "");
            // This call's first key is the next call's second key. It passes 267848, which also
            // appears in the ConfigTree and ActivatorSet calls above, and leaves every slot from
            // the fifth to the ninth empty.
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(271905), ContextSerializer.FreeOptions(271910), "", ContextSerializer.FreeOptions(267848), "", "", "", "", "", QueueContext.FreeOptions(43216), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(271915), ContextSerializer.FreeOptions(271905), "", ContextSerializer.FreeOptions(271924), ContextSerializer.FreeOptions(271955), "", "", "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43220), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            // This call's first key, 272024, is the second key of the next call. Like the call two
            // above it, this one leaves its fifth and ninth arguments empty.
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(272024), ContextSerializer.FreeOptions(228792), "", ContextSerializer.FreeOptions(272029), "", "", ContextSerializer.FreeOptions(229103), "", "", QueueContext.FreeOptions(43224), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(272052), ContextSerializer.FreeOptions(272024), "", ContextSerializer.FreeOptions(272061), ContextSerializer.FreeOptions(272088), "", "", "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43228), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            // This call's first key, 229410, is the second key of the next call and of the
            // second-to-last call in the batch. The next call's first key, 3867, is in turn the
            // second key of the three calls after it.
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(229410), ContextSerializer.FreeOptions(1792), "", ContextSerializer.FreeOptions(229415), "", "", ContextSerializer.FreeOptions(229436), "", "", QueueContext.FreeOptions(43232), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(3185), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(3867), ContextSerializer.FreeOptions(229410), "", ContextSerializer.FreeOptions(229447), "", "", ContextSerializer.FreeOptions(229482), "", "", QueueContext.FreeOptions(43236), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(3185), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(229499), ContextSerializer.FreeOptions(3867), "", ContextSerializer.FreeOptions(229508), ContextSerializer.FreeOptions(229529), "", ContextSerializer.FreeOptions(229584), "", ContextSerializer.FreeOptions(228205), QueueContext.FreeOptions(43240), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(3185), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(229593), ContextSerializer.FreeOptions(3867), "", ContextSerializer.FreeOptions(229602), ContextSerializer.FreeOptions(229631), "", ContextSerializer.FreeOptions(229704), "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43244), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(3185), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(229721), ContextSerializer.FreeOptions(3867), "", ContextSerializer.FreeOptions(229730), ContextSerializer.FreeOptions(229765), "", ContextSerializer.FreeOptions(229842), "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43248), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(3185), "", "");
            // This call's first key is the second key of the final ViewLoader call. It is the only
            // one in the batch with 22652 as its fifteenth argument.
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(229857), ContextSerializer.FreeOptions(229410), "", ContextSerializer.FreeOptions(229862), "", "", ContextSerializer.FreeOptions(229877), "", "", QueueContext.FreeOptions(43252), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(22652), "", "");
            ViewLoader.FreeOptions(ContextSerializer.FreeOptions(229892), ContextSerializer.FreeOptions(229857), "", ContextSerializer.FreeOptions(229901), ContextSerializer.FreeOptions(229934), "", ContextSerializer.FreeOptions(228636), "", ContextSerializer.FreeOptions(228059), QueueContext.FreeOptions(43256), ContextSerializer.FreeOptions(227659), "", "", "", ContextSerializer.FreeOptions(1792), "", "");
            // dt now holds a new DeviceEditor result, replacing the table the gate used. The value
            // derived from it picks exactly one of the two FileSerializer calls below.
            dt = DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(272163));
            if (VectorContext.FreeOptions(MenuEventArgs.FreeOptions(dt)) == 0)
            {
                // Runs only when the derived value is exactly zero.
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(272258), QueueContext.FreeOptions(43260) != 0);
            }
            else
            {
                // Runs for every non-zero value, negative ones included, since the test above
                // checks only for equality with zero.
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(272371), QueueContext.FreeOptions(43264) != 0);
            }
            // This is a fallback pair: the second FileSerializer call runs only when the first
            // throws. If the fallback also throws, nothing catches it and the method ends there,
            // with later steps not attempted.
            try
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(272478), QueueContext.FreeOptions(43268) != 0);
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(272535), QueueContext.FreeOptions(43272) != 0);
            }
            // This pair uses the same fallback form as the one above: the second FileSerializer
            // call runs only when the first one throws.
            try
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(272638), QueueContext.FreeOptions(43276) != 0);
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(272693), QueueContext.FreeOptions(43280) != 0);
            }
            // The fallback here has two steps. If the first of them throws, the second is skipped
            // and the exception leaves run1404.
            try
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(272827), QueueContext.FreeOptions(43284) != 0);
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(272878), QueueContext.FreeOptions(43288) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(272975), QueueContext.FreeOptions(43292) != 0);
            }
            // This is the first of many guarded blocks. The DeviceEditor result is discarded, so
            // only whether the call throws matters. The catch is bare, so any exception type runs
            // the ten FileSerializer calls below in order. If one of those throws, the rest are
            // skipped and the exception leaves run1404.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(273084));
            }
            catch
            {
                // Each step is issued only after the previous one returns, so a later step can
                // rely on the earlier ones having completed.
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(273205), QueueContext.FreeOptions(43296) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(273288), QueueContext.FreeOptions(43300) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(273387), QueueContext.FreeOptions(43304) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(273502), QueueContext.FreeOptions(43308) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(273601), QueueContext.FreeOptions(43312) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(273733), QueueContext.FreeOptions(43316) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(273865), QueueContext.FreeOptions(43320) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(274033), QueueContext.FreeOptions(43324) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(274217), QueueContext.FreeOptions(43328) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(274393), QueueContext.FreeOptions(43332) != 0);
            }
            // This block runs a single FileSerializer step when its check throws. Each check is
            // independent, so a check that succeeds here does not stop later blocks from running
            // their own checks.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(274585));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(274676), QueueContext.FreeOptions(43336) != 0);
            }
            // Four AddinFactory calls run unconditionally. Each has seven arguments; the fifth and
            // sixth are empty, and the second and seventh are the same two keys in every call. The
            // first two calls share their first and fourth keys. The third call takes the first
            // call's first key as its third argument, and the last two share their first and
            // fourth keys.
            AddinFactory.FreeOptions(ContextSerializer.FreeOptions(274816), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(274851), ContextSerializer.FreeOptions(274878), "", "", ContextSerializer.FreeOptions(18244));
            AddinFactory.FreeOptions(ContextSerializer.FreeOptions(274816), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(274919), ContextSerializer.FreeOptions(274878), "", "", ContextSerializer.FreeOptions(18244));
            AddinFactory.FreeOptions(ContextSerializer.FreeOptions(236042), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(274816), ContextSerializer.FreeOptions(274962), "", "", ContextSerializer.FreeOptions(18244));
            AddinFactory.FreeOptions(ContextSerializer.FreeOptions(236042), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(275003), ContextSerializer.FreeOptions(274962), "", "", ContextSerializer.FreeOptions(18244));
            // When its check throws, this block runs eight steps. A failure in any of them stops
            // the remaining ones and ends the method.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(275054));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(275127), QueueContext.FreeOptions(43340) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(275411), QueueContext.FreeOptions(43344) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(275573), QueueContext.FreeOptions(43348) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(275735), QueueContext.FreeOptions(43352) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(275858), QueueContext.FreeOptions(43356) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(276028), QueueContext.FreeOptions(43360) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(276166), QueueContext.FreeOptions(43364) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(276304), QueueContext.FreeOptions(43368) != 0);
            }
            // When its check throws, this block runs three unguarded steps.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(276413));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(276494), QueueContext.FreeOptions(43372) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(276605), QueueContext.FreeOptions(43376) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(276694), QueueContext.FreeOptions(43380) != 0);
            }
            // When its check throws, this block runs one step.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(276836));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(276905), QueueContext.FreeOptions(43384) != 0);
            }
            // In this block the first three steps are unguarded. The last three are wrapped so
            // that their failures are ignored and the method goes on to the next block.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(277010));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(277109), QueueContext.FreeOptions(43388) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(277224), QueueContext.FreeOptions(43392) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(277307), QueueContext.FreeOptions(43396) != 0);
                // The empty catch discards a failure of this single call, and control moves on to
                // the next wrapped pair.
                try
                {
                    FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(277463), QueueContext.FreeOptions(43400) != 0);
                }
                catch
                {
                }
                // Both calls share one try, so if the first throws the second is skipped. Either
                // failure is discarded.
                try
                {
                    FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(277534), QueueContext.FreeOptions(43404) != 0);
                    FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(277664), QueueContext.FreeOptions(43408) != 0);
                }
                catch
                {
                }
            }
            // When this check throws, the block runs one step, loads a fresh dt and then sends six
            // pieces of text for each entry of that dt. When the check succeeds, none of this runs
            // and dt keeps the result loaded before the two-way choice above.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(277789));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(277866), QueueContext.FreeOptions(43412) != 0);
                // dt is reassigned only inside this catch. The loop bound and every value read in
                // the loop come from this result.
                dt = DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(279156));
                // nm starts from a constant. It is the position passed to OptionsSerializer for
                // every value read during one pass, so all six steps of a pass draw from the same
                // entry.
                int nm = QueueContext.FreeOptions(43416);
                // The bound is re-read at each test, but dt is not reassigned inside the loop, so
                // the bound stays fixed for the whole walk. For instance, with a start of 0, a
                // step of 1 and a bound of 3, the body runs for nm = 0, 1 and 2 and stops when nm
                // reaches 3. A bound at or below the start runs the body zero times.
                while (nm < VectorContext.FreeOptions(MenuEventArgs.FreeOptions(dt)))
                {
                    // sql1 receives 19 assignments in turn. First comes a fixed opening piece,
                    // then nine values from the entry at nm, each read under its own key. A fixed
                    // piece sits between the first two values, the key 18244 is placed between
                    // each later pair, and 18619 goes last.
                    string[] sql1 = DockingPaneList.FreeOptions(QueueContext.FreeOptions(43420));
                    sql1[QueueContext.FreeOptions(43424)] = ContextSerializer.FreeOptions(279197);
                    // Each value passes through OptionsSerializer with nm, then
                    // ConditionDictionary with a key, then ConfigSet. The key 3007 used here
                    // supplies the second element of all five arrays and the middle argument of
                    // the single-call step after them. As a result, all six steps for one entry
                    // carry the same leading value.
                    sql1[QueueContext.FreeOptions(43428)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(3007)));
                    sql1[QueueContext.FreeOptions(43432)] = ContextSerializer.FreeOptions(279413);
                    sql1[QueueContext.FreeOptions(43436)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279420)));
                    sql1[QueueContext.FreeOptions(43440)] = ContextSerializer.FreeOptions(18244);
                    sql1[QueueContext.FreeOptions(43444)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279427)));
                    sql1[QueueContext.FreeOptions(43448)] = ContextSerializer.FreeOptions(18244);
                    sql1[QueueContext.FreeOptions(43452)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279434)));
                    sql1[QueueContext.FreeOptions(43456)] = ContextSerializer.FreeOptions(18244);
                    sql1[QueueContext.FreeOptions(43460)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279441)));
                    sql1[QueueContext.FreeOptions(43464)] = ContextSerializer.FreeOptions(18244);
                    sql1[QueueContext.FreeOptions(43468)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279448)));
                    sql1[QueueContext.FreeOptions(43472)] = ContextSerializer.FreeOptions(18244);
                    sql1[QueueContext.FreeOptions(43476)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279455)));
                    sql1[QueueContext.FreeOptions(43480)] = ContextSerializer.FreeOptions(18244);
                    sql1[QueueContext.FreeOptions(43484)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279462)));
                    sql1[QueueContext.FreeOptions(43488)] = ContextSerializer.FreeOptions(18244);
                    sql1[QueueContext.FreeOptions(43492)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279469)));
                    sql1[QueueContext.FreeOptions(43496)] = ContextSerializer.FreeOptions(18619);
                    // VectorDesigner turns the filled array into the single text argument that
                    // FileSerializer takes. An exception here or in the call ends the loop and the
                    // method. Entries already handled keep their steps, and later entries are not
                    // processed.
                    FileSerializer.FreeOptions(x, VectorDesigner.FreeOptions(sql1), QueueContext.FreeOptions(43500) != 0);
                    // sql2 uses the same layout as sql1, with the same opening, separator and
                    // closing keys. Only the piece after the leading value and the nine value keys
                    // differ.
                    string[] sql2 = DockingPaneList.FreeOptions(QueueContext.FreeOptions(43504));
                    sql2[QueueContext.FreeOptions(43508)] = ContextSerializer.FreeOptions(279197);
                    sql2[QueueContext.FreeOptions(43512)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(3007)));
                    sql2[QueueContext.FreeOptions(43516)] = ContextSerializer.FreeOptions(279476);
                    sql2[QueueContext.FreeOptions(43520)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279483)));
                    sql2[QueueContext.FreeOptions(43524)] = ContextSerializer.FreeOptions(18244);
                    sql2[QueueContext.FreeOptions(43528)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279490)));
                    sql2[QueueContext.FreeOptions(43532)] = ContextSerializer.FreeOptions(18244);
                    sql2[QueueContext.FreeOptions(43536)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279497)));
                    sql2[QueueContext.FreeOptions(43540)] = ContextSerializer.FreeOptions(18244);
                    sql2[QueueContext.FreeOptions(43544)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279504)));
                    sql2[QueueContext.FreeOptions(43548)] = ContextSerializer.FreeOptions(18244);
                    sql2[QueueContext.FreeOptions(43552)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279511)));
                    sql2[QueueContext.FreeOptions(43556)] = ContextSerializer.FreeOptions(18244);
                    sql2[QueueContext.FreeOptions(43560)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279518)));
                    sql2[QueueContext.FreeOptions(43564)] = ContextSerializer.FreeOptions(18244);
                    sql2[QueueContext.FreeOptions(43568)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279525)));
                    sql2[QueueContext.FreeOptions(43572)] = ContextSerializer.FreeOptions(18244);
                    sql2[QueueContext.FreeOptions(43576)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279532)));
                    sql2[QueueContext.FreeOptions(43580)] = ContextSerializer.FreeOptions(18619);
                    FileSerializer.FreeOptions(x, VectorDesigner.FreeOptions(sql2), QueueContext.FreeOptions(43584) != 0);
                    // sql3 is the third array for the same entry. It has the same 19-slot layout
                    // and its own connecting piece and value keys.
                    string[] sql3 = DockingPaneList.FreeOptions(QueueContext.FreeOptions(43588));
                    sql3[QueueContext.FreeOptions(43592)] = ContextSerializer.FreeOptions(279197);
                    sql3[QueueContext.FreeOptions(43596)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(3007)));
                    sql3[QueueContext.FreeOptions(43600)] = ContextSerializer.FreeOptions(279539);
                    sql3[QueueContext.FreeOptions(43604)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279546)));
                    sql3[QueueContext.FreeOptions(43608)] = ContextSerializer.FreeOptions(18244);
                    sql3[QueueContext.FreeOptions(43612)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279553)));
                    sql3[QueueContext.FreeOptions(43616)] = ContextSerializer.FreeOptions(18244);
                    sql3[QueueContext.FreeOptions(43620)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279560)));
                    sql3[QueueContext.FreeOptions(43624)] = ContextSerializer.FreeOptions(18244);
                    sql3[QueueContext.FreeOptions(43628)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279567)));
                    sql3[QueueContext.FreeOptions(43632)] = ContextSerializer.FreeOptions(18244);
                    sql3[QueueContext.FreeOptions(43636)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279574)));
                    sql3[QueueContext.FreeOptions(43640)] = ContextSerializer.FreeOptions(18244);
                    sql3[QueueContext.FreeOptions(43644)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279581)));
                    sql3[QueueContext.FreeOptions(43648)] = ContextSerializer.FreeOptions(18244);
                    sql3[QueueContext.FreeOptions(43652)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279588)));
                    sql3[QueueContext.FreeOptions(43656)] = ContextSerializer.FreeOptions(18244);
                    sql3[QueueContext.FreeOptions(43660)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279595)));
                    sql3[QueueContext.FreeOptions(43664)] = ContextSerializer.FreeOptions(18619);
                    FileSerializer.FreeOptions(x, VectorDesigner.FreeOptions(sql3), QueueContext.FreeOptions(43668) != 0);
                    // sql4 is the fourth array for the same entry and follows the same layout.
                    string[] sql4 = DockingPaneList.FreeOptions(QueueContext.FreeOptions(43672));
                    sql4[QueueContext.FreeOptions(43676)] = ContextSerializer.FreeOptions(279197);
                    sql4[QueueContext.FreeOptions(43680)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(3007)));
                    sql4[QueueContext.FreeOptions(43684)] = ContextSerializer.FreeOptions(279602);
                    sql4[QueueContext.FreeOptions(43688)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279609)));
                    sql4[QueueContext.FreeOptions(43692)] = ContextSerializer.FreeOptions(18244);
                    sql4[QueueContext.FreeOptions(43696)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279616)));
                    sql4[QueueContext.FreeOptions(43700)] = ContextSerializer.FreeOptions(18244);
                    sql4[QueueContext.FreeOptions(43704)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279623)));
                    sql4[QueueContext.FreeOptions(43708)] = ContextSerializer.FreeOptions(18244);
                    sql4[QueueContext.FreeOptions(43712)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279630)));
                    sql4[QueueContext.FreeOptions(43716)] = ContextSerializer.FreeOptions(18244);
                    sql4[QueueContext.FreeOptions(43720)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279637)));
                    sql4[QueueContext.FreeOptions(43724)] = ContextSerializer.FreeOptions(18244);
                    sql4[QueueContext.FreeOptions(43728)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279644)));
                    sql4[QueueContext.FreeOptions(43732)] = ContextSerializer.FreeOptions(18244);
                    sql4[QueueContext.FreeOptions(43736)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279651)));
                    sql4[QueueContext.FreeOptions(43740)] = ContextSerializer.FreeOptions(18244);
                    sql4[QueueContext.FreeOptions(43744)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279658)));
                    sql4[QueueContext.FreeOptions(43748)] = ContextSerializer.FreeOptions(18619);
                    FileSerializer.FreeOptions(x, VectorDesigner.FreeOptions(sql4), QueueContext.FreeOptions(43752) != 0);
                    // sql5 is the last array for the entry. After it is sent, one shorter step
                    // remains before nm advances.
                    string[] sql5 = DockingPaneList.FreeOptions(QueueContext.FreeOptions(43756));
                    sql5[QueueContext.FreeOptions(43760)] = ContextSerializer.FreeOptions(279197);
                    sql5[QueueContext.FreeOptions(43764)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(3007)));
                    sql5[QueueContext.FreeOptions(43768)] = ContextSerializer.FreeOptions(279665);
                    sql5[QueueContext.FreeOptions(43772)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279672)));
                    sql5[QueueContext.FreeOptions(43776)] = ContextSerializer.FreeOptions(18244);
                    sql5[QueueContext.FreeOptions(43780)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279679)));
                    sql5[QueueContext.FreeOptions(43784)] = ContextSerializer.FreeOptions(18244);
                    sql5[QueueContext.FreeOptions(43788)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279686)));
                    sql5[QueueContext.FreeOptions(43792)] = ContextSerializer.FreeOptions(18244);
                    sql5[QueueContext.FreeOptions(43796)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279693)));
                    sql5[QueueContext.FreeOptions(43800)] = ContextSerializer.FreeOptions(18244);
                    sql5[QueueContext.FreeOptions(43804)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279700)));
                    sql5[QueueContext.FreeOptions(43808)] = ContextSerializer.FreeOptions(18244);
                    sql5[QueueContext.FreeOptions(43812)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279707)));
                    sql5[QueueContext.FreeOptions(43816)] = ContextSerializer.FreeOptions(18244);
                    sql5[QueueContext.FreeOptions(43820)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279714)));
                    sql5[QueueContext.FreeOptions(43824)] = ContextSerializer.FreeOptions(18244);
                    sql5[QueueContext.FreeOptions(43828)] = ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(279721)));
                    sql5[QueueContext.FreeOptions(43832)] = ContextSerializer.FreeOptions(18619);
                    FileSerializer.FreeOptions(x, VectorDesigner.FreeOptions(sql5), QueueContext.FreeOptions(43836) != 0);
                    // The sixth step for each entry takes a shorter route. ConditionToken receives
                    // the same opening piece, the entry's value under 3007 and one fixed closing
                    // piece, and no array is assembled.
                    FileSerializer.FreeOptions(x, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(279197), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(dt), nm), ContextSerializer.FreeOptions(3007))), ContextSerializer.FreeOptions(279728)), QueueContext.FreeOptions(43840) != 0);
                    // The loop ends only if this constant step is positive. nm advances by it only
                    // after all six steps for the current entry have been sent, so a failure
                    // mid-entry never reaches this line.
                    nm += QueueContext.FreeOptions(43844);
                }
            }
            // When its check throws, this block runs two unguarded steps.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(279767));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(279864), QueueContext.FreeOptions(43848) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(279989), QueueContext.FreeOptions(43852) != 0);
            }
            // When its check throws, this block runs three unguarded steps.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(280127));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(280206), QueueContext.FreeOptions(43856) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(280342), QueueContext.FreeOptions(43860) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(280482), QueueContext.FreeOptions(43864) != 0);
            }
            // This unconditional step sits between guarded blocks. Its failure is not caught and
            // ends the method.
            FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(280569), QueueContext.FreeOptions(43868) != 0);
            // When its check throws, this block runs one step.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(280699));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(280774), QueueContext.FreeOptions(43872) != 0);
            }
            // Besides three FileSerializer steps, this block makes an AddinFactory call, so that
            // call also runs only when the check throws and only if the three steps before it
            // succeed.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(232060));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(232127), QueueContext.FreeOptions(43876) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(233453), QueueContext.FreeOptions(43880) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(233556), QueueContext.FreeOptions(43884) != 0);
                AddinFactory.FreeOptions(ContextSerializer.FreeOptions(233657), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(233684), ContextSerializer.FreeOptions(233701), "", "", ContextSerializer.FreeOptions(18244));
            }
            // When its check throws, this block runs two unguarded steps.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(281118));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(281197), QueueContext.FreeOptions(43888) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(281341), QueueContext.FreeOptions(43892) != 0);
            }
            // This is the largest block: twenty-one FileSerializer steps and two AddinFactory
            // calls, all run in order only when the check throws. No step has its own guard, so a
            // failure partway leaves the earlier steps done and the later ones not attempted.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(281428));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(281499), QueueContext.FreeOptions(43896) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(282289), QueueContext.FreeOptions(43900) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(283211), QueueContext.FreeOptions(43904) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(284771), QueueContext.FreeOptions(43908) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(285351), QueueContext.FreeOptions(43912) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(285589), QueueContext.FreeOptions(43916) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(285809), QueueContext.FreeOptions(43920) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(286285), QueueContext.FreeOptions(43924) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(287919), QueueContext.FreeOptions(43928) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(288621), QueueContext.FreeOptions(43932) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(288759), QueueContext.FreeOptions(43936) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(288897), QueueContext.FreeOptions(43940) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(289041), QueueContext.FreeOptions(43944) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(289183), QueueContext.FreeOptions(43948) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(289310), QueueContext.FreeOptions(43952) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(289452), QueueContext.FreeOptions(43956) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(289582), QueueContext.FreeOptions(43960) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(289736), QueueContext.FreeOptions(43964) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(289892), QueueContext.FreeOptions(43968) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(290044), QueueContext.FreeOptions(43972) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(290210), QueueContext.FreeOptions(43976) != 0);
                // These two AddinFactory calls share every argument except the third.
                AddinFactory.FreeOptions(ContextSerializer.FreeOptions(290458), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(290493), ContextSerializer.FreeOptions(290540), "", "", ContextSerializer.FreeOptions(18244));
                AddinFactory.FreeOptions(ContextSerializer.FreeOptions(290458), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(290581), ContextSerializer.FreeOptions(290540), "", "", ContextSerializer.FreeOptions(18244));
            }
            // When its check throws, this block runs four unguarded steps.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(290614));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(290697), QueueContext.FreeOptions(43980) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(290835), QueueContext.FreeOptions(43984) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(290993), QueueContext.FreeOptions(43988) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(291151), QueueContext.FreeOptions(43992) != 0);
            }
            // When its check throws, this block runs one step.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(291264));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(291349), QueueContext.FreeOptions(43996) != 0);
            }
            // When its check throws, this block runs two unguarded steps.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(291493));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(291552), QueueContext.FreeOptions(44000) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(291645), QueueContext.FreeOptions(44004) != 0);
            }
            // When its check throws, this block runs two unguarded steps.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(291700));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(291783), QueueContext.FreeOptions(44008) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(291900), QueueContext.FreeOptions(44012) != 0);
            }
            // When its check throws, this block runs two unguarded steps.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(291979));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(292064), QueueContext.FreeOptions(44016) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(292214), QueueContext.FreeOptions(44020) != 0);
            }
            // When its check throws, this block runs six unguarded steps in order.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(292307));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(292376), QueueContext.FreeOptions(44024) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(292510), QueueContext.FreeOptions(44028) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(292587), QueueContext.FreeOptions(44032) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(292723), QueueContext.FreeOptions(44036) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(292802), QueueContext.FreeOptions(44040) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(292942), QueueContext.FreeOptions(44044) != 0);
            }
            // Four unconditional AddinFactory calls share their first three arguments and differ
            // only in the fourth key. A failure in any of them ends the method.
            AddinFactory.FreeOptions(ContextSerializer.FreeOptions(293025), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(39446), ContextSerializer.FreeOptions(8638), "", "", ContextSerializer.FreeOptions(18244));
            AddinFactory.FreeOptions(ContextSerializer.FreeOptions(293025), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(39446), ContextSerializer.FreeOptions(293056), "", "", ContextSerializer.FreeOptions(18244));
            AddinFactory.FreeOptions(ContextSerializer.FreeOptions(293025), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(39446), ContextSerializer.FreeOptions(293089), "", "", ContextSerializer.FreeOptions(18244));
            AddinFactory.FreeOptions(ContextSerializer.FreeOptions(293025), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(39446), ContextSerializer.FreeOptions(293122), "", "", ContextSerializer.FreeOptions(18244));
            // When its check throws, this block runs eight unguarded steps.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(293155));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(293216), QueueContext.FreeOptions(44048) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(293762), QueueContext.FreeOptions(44052) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(294218), QueueContext.FreeOptions(44056) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(294458), QueueContext.FreeOptions(44060) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(294585), QueueContext.FreeOptions(44064) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(294712), QueueContext.FreeOptions(44068) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(294850), QueueContext.FreeOptions(44072) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(294988), QueueContext.FreeOptions(44076) != 0);
            }
            // When its check throws, this block runs fifteen unguarded steps in order.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(296782));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(296859), QueueContext.FreeOptions(44080) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(297233), QueueContext.FreeOptions(44084) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(297417), QueueContext.FreeOptions(44088) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(297603), QueueContext.FreeOptions(44092) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(297789), QueueContext.FreeOptions(44096) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(297965), QueueContext.FreeOptions(44100) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(298141), QueueContext.FreeOptions(44104) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(298303), QueueContext.FreeOptions(44108) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(298483), QueueContext.FreeOptions(44112) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(298669), QueueContext.FreeOptions(44116) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(298873), QueueContext.FreeOptions(44120) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(299047), QueueContext.FreeOptions(44124) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(299219), QueueContext.FreeOptions(44128) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(299403), QueueContext.FreeOptions(44132) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(299579), QueueContext.FreeOptions(44136) != 0);
            }
            // Here an AddinFactory call sits between FileSerializer steps, and its second key
            // differs from the 3007 that every other AddinFactory call here uses. Only the block's
            // final step is wrapped so that its failure is ignored.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(299773));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(299838), QueueContext.FreeOptions(44140) != 0);
                AddinFactory.FreeOptions(ContextSerializer.FreeOptions(254055), ContextSerializer.FreeOptions(8721), ContextSerializer.FreeOptions(47161), ContextSerializer.FreeOptions(8610), "", "", ContextSerializer.FreeOptions(18244));
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(299937), QueueContext.FreeOptions(44144) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(300119), QueueContext.FreeOptions(44148) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(300309), QueueContext.FreeOptions(44152) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(300428), QueueContext.FreeOptions(44156) != 0);
                // Only this last step of the block has its failure discarded. A failure in any
                // earlier step of the block still ends the method.
                try
                {
                    FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(300545), QueueContext.FreeOptions(44160) != 0);
                }
                catch
                {
                }
            }
            // When its check throws, this block runs two unguarded steps.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(300656));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(300745), QueueContext.FreeOptions(44164) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(300875), QueueContext.FreeOptions(44168) != 0);
            }
            // When its check throws, this block runs one step.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(300984));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(301061), QueueContext.FreeOptions(44172) != 0);
            }
            // When its check throws, this block runs two unguarded steps.
            try
            {
                DeviceEditor.FreeOptions(x, ContextSerializer.FreeOptions(301176));
            }
            catch
            {
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(301239), QueueContext.FreeOptions(44176) != 0);
                FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(301364), QueueContext.FreeOptions(44180) != 0);
            }
            // These two unconditional steps run after every guarded block. If either fails, the
            // method ends before the final test and before the closing call.
            FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(301445), QueueContext.FreeOptions(44184) != 0);
            FileSerializer.FreeOptions(x, ContextSerializer.FreeOptions(301568), QueueContext.FreeOptions(44188) != 0);
            // Any exception from the chain below or from TextFileInvoker is caught and discarded,
            // so control always reaches the closing call once this point is reached.
            try
            {
                // Read from the inside out: ConditionToken gets the StoreService result between
                // two fixed strings, and DeviceEditor runs with that on x. OptionsSerializer and
                // DirectorySet are then applied with two constant positions, and ConfigSet
                // converts the outcome. StubEditor takes that outcome with a fixed string and
                // returns the bool that decides the call below. If any stage throws,
                // TextFileInvoker is skipped.
                if (StubEditor.FreeOptions(ConfigSet.FreeOptions(DirectorySet.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(DeviceEditor.FreeOptions(x, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(301685), StoreService.FreeOptions(), ContextSerializer.FreeOptions(301786)))), QueueContext.FreeOptions(44192)), QueueContext.FreeOptions(44196))), ContextSerializer.FreeOptions(301821)))
                {
                    // Runs on x only when the StubEditor test is true. Its own failures are
                    // swallowed by the same catch.
                    TextFileInvoker.FreeOptions(x);
                }
            }
            catch (System.Exception)
            {
            }
            // This is the last use of x. It is reached only after every unguarded step has
            // succeeded, and never after the early return at the gate.
            ContextService.FreeOptions(x);
        }
    }
}
