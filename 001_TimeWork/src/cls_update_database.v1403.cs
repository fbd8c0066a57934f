/*
 * Runs a fixed, ordered batch of database steps through one connection, and a value read at the
 * start can stop the batch before any step runs. run1403 opens the connection and returns early if
 * a single read exceeds a threshold. It then calls Methods.fds, itemmain, dbs and fnc with fixed
 * arguments, and after that sends statements through runsql and fcs. Most later steps follow one
 * pattern: a probe statement runs inside a try block and its result is ignored, and the statements
 * in the catch block run only when that probe throws. Every runsql and fcs call shares the single
 * dbsystem connection, which is passed to Methods.discon as the final step. Steps run strictly top
 * to bottom, and any exception that escapes an unguarded call ends the method, so no later step
 * runs.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

using TimeWork.App.Login;
using TimeWork.App.Common;
namespace TimeWork
{
    partial class cls_update_database
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Every input comes from the fixed keys passed to
        /// Methods.strint and Methods.numint, so each pass repeats the same steps unless the
        /// opening check stops it. An exception that no try block below catches ends the method at
        /// that point, and the remaining steps are not run.
        /// </summary>
        public static void run1403()
        {
            // dbsystem is the one connection object that every runsql and fcs call in this method
            // receives, and Methods.discon gets it at the end. The fds, itemmain, dbs and fnc
            // calls below are not given it as an argument.
            MSSQL dbsystem = Methods.connect();
            bool ck1 = Methods.checkconnect(dbsystem);

            // This check gates the whole method. dsvalue reduces the runsql result to one value,
            // dsint turns it into an int, and that int must not exceed numint(44200) for the
            // method to go on. With a read of 7 against a limit of 7 the method continues, because
            // the comparison is strictly greater than; a read of 8 takes the return below.
            if (Methods.dsint(Methods.dsvalue(Methods.runsql(dbsystem, Methods.strint(301856))))
                > Methods.numint(44200))
            {
                // Returning here skips every later step: all fds, itemmain, dbs and fnc calls,
                // every probe block and every fcs statement.
                return;
            }

            // Nineteen fds calls follow in a fixed order. Each passes two numint values, three
            // strint strings and string.Empty as its last argument. Some fifth arguments repeat:
            // strint(3817) is used here and in the third call, and strint(3185) in three
            // consecutive calls further down. Changing the string behind a shared key therefore
            // affects every call that uses it.
            Methods.fds(Methods.numint(44204),
            Methods.numint(44208),
            Methods.strint(301945),
            Methods.strint(301966),
            Methods.strint(3817),
            string.Empty);

            // The fifth argument strint(3807) is used by this fds call only, so changing it
            // touches no other call in the list.
            Methods.fds(Methods.numint(44212),
            Methods.numint(44216),
            Methods.strint(301975),
            Methods.strint(302012),
            Methods.strint(3807),
            string.Empty);

            Methods.fds(Methods.numint(44220),
            Methods.numint(44224),
            Methods.strint(302037),
            Methods.strint(302070),
            Methods.strint(3817),
            string.Empty);

            // strint(59179) appears as a fifth argument only here, unlike the shared keys noted
            // above.
            Methods.fds(Methods.numint(44228),
            Methods.numint(44232),
            Methods.strint(302097),
            Methods.strint(302128),
            Methods.strint(59179),
            string.Empty);

            Methods.fds(Methods.numint(44236),
            Methods.numint(44240),
            Methods.strint(302151),
            Methods.strint(302182),
            Methods.strint(3832),
            string.Empty);

            Methods.fds(Methods.numint(44244),
            Methods.numint(44248),
            Methods.strint(302225),
            Methods.strint(302260),
            Methods.strint(3837),
            string.Empty);

            Methods.fds(Methods.numint(44252),
            Methods.numint(44256),
            Methods.strint(302309),
            Methods.strint(302362),
            Methods.strint(3847),
            string.Empty);

            Methods.fds(Methods.numint(44260),
            Methods.numint(44264),
            Methods.strint(302409),
            Methods.strint(302448),
            Methods.strint(22566),
            string.Empty);

            Methods.fds(Methods.numint(44268),
            Methods.numint(44272),
            Methods.strint(302491),
            Methods.strint(302552),
            Methods.strint(3857),
            string.Empty);

            Methods.fds(Methods.numint(44276),
            Methods.numint(44280),
            Methods.strint(302599),
            Methods.strint(302650),
            Methods.strint(3867),
            string.Empty);

            Methods.fds(Methods.numint(44284),
            Methods.numint(44288),
            Methods.strint(302691),
            Methods.strint(302728),
            Methods.strint(3872),
            string.Empty);

            Methods.fds(Methods.numint(44292),
            Methods.numint(44296),
            Methods.strint(302757),
            Methods.strint(302808),
            Methods.strint(3802),
            string.Empty);

            // strint(72254) in the fifth place is shared with the last fds call of the list, so
            // both calls see any change to that key.
            Methods.fds(Methods.numint(44300),
            Methods.numint(44304),
            Methods.strint(302839),
            Methods.strint(302890),
            Methods.strint(72254),
            string.Empty);

            Methods.fds(Methods.numint(44308),
            Methods.numint(44312),
            Methods.strint(302937),
            Methods.strint(302980),
            Methods.strint(3822),
            string.Empty);

            // This call and the next two share strint(3185) as their fifth argument and differ
            // only in their first four arguments.
            Methods.fds(Methods.numint(44316),
            Methods.numint(44320),
            Methods.strint(303029),
            Methods.strint(303064),
            Methods.strint(3185),
            string.Empty);

            Methods.fds(Methods.numint(44324),
            Methods.numint(44328),
            Methods.strint(303089),
            Methods.strint(303132),
            Methods.strint(3185),
            string.Empty);

            Methods.fds(Methods.numint(44332),
            Methods.numint(44336),
            Methods.strint(303165),
            Methods.strint(303214),
            Methods.strint(3185),
            string.Empty);

            Methods.fds(Methods.numint(44340),
            Methods.numint(44344),
            Methods.strint(303241),
            Methods.strint(303272),
            Methods.strint(69466),
            string.Empty);

            Methods.fds(Methods.numint(44348),
            Methods.numint(44352),
            Methods.strint(303311),
            Methods.strint(303366),
            Methods.strint(72254),
            string.Empty);

            // Twenty-three itemmain calls follow. Each passes nine numint values and then two
            // strint strings, here numint(44356) to numint(44388) in steps of four. Four of the
            // strint pairs are passed again to dbs calls further down, so those itemmain and dbs
            // calls have to change together.
            Methods.itemmain(Methods.numint(44356),
            Methods.numint(44360), Methods.numint(44364), Methods.numint(44368), Methods.numint(44372),
             Methods.numint(44376),
            Methods.numint(44380), Methods.numint(44384), Methods.numint(44388), Methods.strint(9754),
            Methods.strint(303407));

            Methods.itemmain(Methods.numint(44392),
            Methods.numint(44396), Methods.numint(44400), Methods.numint(44404), Methods.numint(44408),
             Methods.numint(44412),
            Methods.numint(44416), Methods.numint(44420), Methods.numint(44424), Methods.strint(9800),
            Methods.strint(303442));

            Methods.itemmain(Methods.numint(44428),
            Methods.numint(44432), Methods.numint(44436), Methods.numint(44440), Methods.numint(44444),
             Methods.numint(44448),
            Methods.numint(44452), Methods.numint(44456), Methods.numint(44460), Methods.strint(9846),
            Methods.strint(303477));

            Methods.itemmain(Methods.numint(44464),
            Methods.numint(44468), Methods.numint(44472), Methods.numint(44476), Methods.numint(44480),
             Methods.numint(44484),
            Methods.numint(44488), Methods.numint(44492), Methods.numint(44496), Methods.strint(9898),
            Methods.strint(13816));

            Methods.itemmain(Methods.numint(44500),
            Methods.numint(44504), Methods.numint(44508), Methods.numint(44512), Methods.numint(44516),
             Methods.numint(44520),
            Methods.numint(44524), Methods.numint(44528), Methods.numint(44532), Methods.strint(10196),
            Methods.strint(303518));

            Methods.itemmain(Methods.numint(44536),
            Methods.numint(44540), Methods.numint(44544), Methods.numint(44548), Methods.numint(44552),
             Methods.numint(44556),
            Methods.numint(44560), Methods.numint(44564), Methods.numint(44568), Methods.strint(10234),
            Methods.strint(303557));

            Methods.itemmain(Methods.numint(44572),
            Methods.numint(44576), Methods.numint(44580), Methods.numint(44584), Methods.numint(44588),
             Methods.numint(44592),
            Methods.numint(44596), Methods.numint(44600), Methods.numint(44604), Methods.strint(10288),
            Methods.strint(303584));

            // The strint pair here, strint(15205) then strint(303615), is passed again by the dbs
            // call that starts with numint(45208). Changing the key on one side alone makes the
            // two calls receive different strings.
            Methods.itemmain(Methods.numint(44608),
            Methods.numint(44612),
            Methods.numint(44616),
            Methods.numint(44620),
            Methods.numint(44624),
            Methods.numint(44628),
            Methods.numint(44632),
            Methods.numint(44636),
            Methods.numint(44640), Methods.strint(15205),
            Methods.strint(303615));

            Methods.itemmain(Methods.numint(44644),
            Methods.numint(44648), Methods.numint(44652), Methods.numint(44656), Methods.numint(44660), Methods.numint(44664),
            Methods.numint(44668), Methods.numint(44672), Methods.numint(44676), Methods.strint(303648),
            Methods.strint(303687));

            Methods.itemmain(Methods.numint(44680),
            Methods.numint(44684), Methods.numint(44688), Methods.numint(44692), Methods.numint(44696), Methods.numint(44700),
            Methods.numint(44704), Methods.numint(44708), Methods.numint(44712), Methods.strint(303740),
            Methods.strint(303775));

            Methods.itemmain(Methods.numint(44716),
            Methods.numint(44720), Methods.numint(44724), Methods.numint(44728), Methods.numint(44732), Methods.numint(44736),
            Methods.numint(44740), Methods.numint(44744), Methods.numint(44748), Methods.strint(303840),
            Methods.strint(303885));

            Methods.itemmain(Methods.numint(44752),
            Methods.numint(44756), Methods.numint(44760), Methods.numint(44764), Methods.numint(44768), Methods.numint(44772),
            Methods.numint(44776), Methods.numint(44780), Methods.numint(44784), Methods.strint(303914),
            Methods.strint(303937));

            Methods.itemmain(Methods.numint(44788),
            Methods.numint(44792), Methods.numint(44796), Methods.numint(44800), Methods.numint(44804), Methods.numint(44808),
            Methods.numint(44812), Methods.numint(44816), Methods.numint(44820), Methods.strint(3101),
            Methods.strint(303960));

            Methods.itemmain(Methods.numint(44824),
            Methods.numint(44828), Methods.numint(44832), Methods.numint(44836), Methods.numint(44840), Methods.numint(44844),
            Methods.numint(44848), Methods.numint(44852), Methods.numint(44856), Methods.strint(304007),
            Methods.strint(304048));

            // strint(15245) and strint(304109) reappear together in the dbs call that starts with
            // numint(45220).
            Methods.itemmain(Methods.numint(44860),
            Methods.numint(44864), Methods.numint(44868), Methods.numint(44872), Methods.numint(44876), Methods.numint(44880),
            Methods.numint(44884), Methods.numint(44888), Methods.numint(44892), Methods.strint(15245),
           Methods.strint(304109));

            Methods.itemmain(Methods.numint(44896),
            Methods.numint(44900), Methods.numint(44904), Methods.numint(44908), Methods.numint(44912), Methods.numint(44916),
            Methods.numint(44920), Methods.numint(44924), Methods.numint(44928), Methods.strint(304146),
            Methods.strint(5166));

            Methods.itemmain(Methods.numint(44932),
            Methods.numint(44936), Methods.numint(44940), Methods.numint(44944), Methods.numint(44948), Methods.numint(44952),
            Methods.numint(44956), Methods.numint(44960), Methods.numint(44964), Methods.strint(13912),
            Methods.strint(304165));

            // strint(16723) and strint(304206) reappear in the first dbs call below,
            // numint(45184). There the eleventh key comes first, twice, and the tenth key follows.
            Methods.itemmain(Methods.numint(44968),
             Methods.numint(44972), Methods.numint(44976), Methods.numint(44980), Methods.numint(44984), Methods.numint(44988),
             Methods.numint(44992), Methods.numint(44996), Methods.numint(45000), Methods.strint(16723),
             Methods.strint(304206));

            Methods.itemmain(Methods.numint(45004),
            Methods.numint(45008), Methods.numint(45012), Methods.numint(45016), Methods.numint(45020), Methods.numint(45024),
            Methods.numint(45028), Methods.numint(45032), Methods.numint(45036), Methods.strint(16667),
            Methods.strint(16696));

            Methods.itemmain(Methods.numint(45040),
            Methods.numint(45044), Methods.numint(45048), Methods.numint(45052), Methods.numint(45056), Methods.numint(45060),
            Methods.numint(45064), Methods.numint(45068), Methods.numint(45072), Methods.strint(16552),
            Methods.strint(304239));

            Methods.itemmain(Methods.numint(45076),
            Methods.numint(45080), Methods.numint(45084), Methods.numint(45088), Methods.numint(45092), Methods.numint(45096),
            Methods.numint(45100), Methods.numint(45104), Methods.numint(45108), Methods.strint(16600),
            Methods.strint(304274));

            // strint(16754) and strint(304305) reappear in the dbs call that starts with
            // numint(45188).
            Methods.itemmain(Methods.numint(45112),
            Methods.numint(45116), Methods.numint(45120), Methods.numint(45124), Methods.numint(45128), Methods.numint(45132),
            Methods.numint(45136), Methods.numint(45140), Methods.numint(45144), Methods.strint(16754),
            Methods.strint(304305));

            Methods.itemmain(Methods.numint(45148),
            Methods.numint(45152), Methods.numint(45156), Methods.numint(45160), Methods.numint(45164), Methods.numint(45168),
            Methods.numint(45172), Methods.numint(45176), Methods.numint(45180), Methods.strint(304338),
            Methods.strint(304363));

            // Eleven dbs calls follow, each with one numint and five strint strings. In seven of
            // them the second and third arguments are the same key. Four of those seven reuse an
            // itemmain pair, with the order swapped: in this call strint(304206) is that itemmain
            // call's last argument and strint(16723) its tenth.
            Methods.dbs(Methods.numint(45184),
            Methods.strint(304206),
            Methods.strint(304206),
            Methods.strint(16723),
            Methods.strint(23162),
            Methods.strint(1792));

            Methods.dbs(Methods.numint(45188),
            Methods.strint(304305),
            Methods.strint(304305),
            Methods.strint(16754),
            Methods.strint(23162),
            Methods.strint(1792));

            Methods.dbs(Methods.numint(45192),
            Methods.strint(304418),
            Methods.strint(304453),
            Methods.strint(15052),
            Methods.strint(28743),
            Methods.strint(1792));

            // This call and the next two share strint(28743) and strint(3185) as their last two
            // arguments and differ only in the four before them.
            Methods.dbs(Methods.numint(45196),
            Methods.strint(304476),
            Methods.strint(304505),
            Methods.strint(304522),
            Methods.strint(28743),
            Methods.strint(3185));

            Methods.dbs(Methods.numint(45200),
            Methods.strint(304545),
            Methods.strint(304574),
            Methods.strint(304591),
            Methods.strint(28743),
            Methods.strint(3185));

            Methods.dbs(Methods.numint(45204),
            Methods.strint(304614),
            Methods.strint(304641),
            Methods.strint(304656),
            Methods.strint(28743),
            Methods.strint(3185));

            Methods.dbs(Methods.numint(45208),
            Methods.strint(303615),
            Methods.strint(303615),
            Methods.strint(15205),
            Methods.strint(28743),
            Methods.strint(1792));

            // strint(231571) as the fifth argument appears only here and in the last dbs call,
            // which also ends with strint(1792).
            Methods.dbs(Methods.numint(45212),
            Methods.strint(57562),
            Methods.strint(57562),
            Methods.strint(13272),
            Methods.strint(231571),
            Methods.strint(1792));

            Methods.dbs(Methods.numint(45216),
            Methods.strint(14644),
            Methods.strint(14644),
            Methods.strint(10900),
            Methods.strint(23162),
            Methods.strint(3185));

            Methods.dbs(Methods.numint(45220),
            Methods.strint(304109),
            Methods.strint(304109),
            Methods.strint(15245),
            Methods.strint(28743),
            Methods.strint(1792));

            Methods.dbs(Methods.numint(45224),
            Methods.strint(58058),
            Methods.strint(58058),
            Methods.strint(13291),
            Methods.strint(231571),
            Methods.strint(1792));

            // fnc gets seven arguments, with string.Empty in the fifth place. The second argument,
            // strint(3007), is also passed to the fnc call in a later catch block, which puts
            // string.Empty in both the fifth and sixth places.
            Methods.fnc(Methods.strint(304679),
            Methods.strint(3007),
            Methods.strint(35844),
            Methods.strint(17433),
            string.Empty,
            Methods.strint(3185),
            Methods.strint(17455));

            // The seven fcs calls below run only when the read returns exactly 0; any other value,
            // including a negative one, skips them. None of the seven is guarded, so a throw part
            // way through ends run1403 and leaves the earlier calls of the group already run.
            if (Methods.dsint(Methods.dsvalue(Methods.runsql(dbsystem,
                Methods.strint(304698))))
                == 0)
            {
                // Each fcs call takes the connection, a statement string and a flag. The flag is
                // false only when numint returns 0 and true for any other value, so a result of 1
                // or 4 gives true; the ternary is the same as numint(...) != 0.
                var x1_update = Methods.fcs(dbsystem, Methods.strint(304807), Methods.numint(45228) == 0 ? false : true
                    );

                var x2_update = Methods.fcs(dbsystem, Methods.strint(304878), Methods.numint(45232) == 0 ? false : true
                     );
                var x3_update = Methods.fcs(dbsystem, Methods.strint(305328), Methods.numint(45236) == 0 ? false : true
                     );
                var x4_update = Methods.fcs(dbsystem, Methods.strint(305496), Methods.numint(45240) == 0 ? false : true
                     );
                var x5_update = Methods.fcs(dbsystem, Methods.strint(305660), Methods.numint(45244) == 0 ? false : true
                     );
                var x6_update = Methods.fcs(dbsystem, Methods.strint(305826), Methods.numint(45248) == 0 ? false : true
                     );
                var x7_update = Methods.fcs(dbsystem, Methods.strint(306002), Methods.numint(45252) == 0 ? false : true
                     );
            }

            // Probe step: the runsql result is not used, and only whether it throws matters. The
            // bare catch catches every exception type, so any failure of the probe, whatever its
            // cause, sends control into the catch and runs the two fcs calls there.
            try
            {
                var t10 = Methods.runsql(dbsystem, Methods.strint(306196));
            }
            catch
            {
                // The two fcs calls run strictly in order. An exception thrown inside a catch is
                // not caught by this method, so if the first one throws, the second is skipped and
                // run1403 ends.
                var z1 = Methods.fcs(dbsystem, Methods.strint(306275), Methods.numint(45256) == 0 ? false : true
                      );

                var z2 = Methods.fcs(dbsystem, Methods.strint(306419), Methods.numint(45260) == 0 ? false : true
                      );
            }
            // Same probe pattern with a different statement. The local names t1, z1 and z2 recur
            // in later blocks, which is allowed because each try and catch block has its own
            // scope.
            try
            {
                var t1 = Methods.runsql(dbsystem,
                Methods.strint(306494));
            }
            catch
            {
                var z1 = Methods.fcs(dbsystem, Methods.strint(306581), Methods.numint(45264) == 0 ? false : true
                      );

                var z2 = Methods.fcs(dbsystem, Methods.strint(306711), Methods.numint(45268) == 0 ? false : true
                      );
            }
            // The probe has its own pair of fcs calls. A successful probe skips both, so on a pass
            // where the probe succeeds, this block costs only the probe read.
            try
            {
                var t1 = Methods.runsql(dbsystem,
                Methods.strint(306790));
            }
            catch
            {
                var z1 = Methods.fcs(dbsystem, Methods.strint(306883), Methods.numint(45272) == 0 ? false : true
                      );

                var z2 = Methods.fcs(dbsystem, Methods.strint(307023), Methods.numint(45276) == 0 ? false : true
                      );
            }
            // Unlike the blocks around it, this catch holds a single fcs call.
            try
            {
                var t2 = Methods.runsql(dbsystem,
                Methods.strint(307132));
            }
            catch
            {
                var z1 = Methods.fcs(dbsystem, Methods.strint(307217), Methods.numint(45280) == 0 ? false : true
                      );
            }

            // These three fcs calls sit outside any try block or condition, so they run on every
            // pass that gets past the opening check. A throw from any of them ends the method
            // before the probe blocks below.
            var z2_insert_top = Methods.fcs(dbsystem, Methods.strint(307342), Methods.numint(45284) == 0 ? false : true
                  );
            var z1_insert_top = Methods.fcs(dbsystem, Methods.strint(307480), Methods.numint(45288) == 0 ? false : true
                  );
            var z3_insert_top = Methods.fcs(dbsystem, Methods.strint(307632), Methods.numint(45292) == 0 ? false : true
                  );
            // When this probe throws, sixteen fcs calls run back to back in the catch. None of
            // them is guarded, so the first one that throws stops the rest of the group and ends
            // run1403, and the calls before it in the group have already run.
            try
            {
                var trz1 = Methods.runsql(dbsystem, Methods.strint(307764));
            }
            catch
            {
                var x1_insert = Methods.fcs(dbsystem, Methods.strint(307853), Methods.numint(45296) == 0 ? false : true
                      );
                var x2_insert = Methods.fcs(dbsystem, Methods.strint(308309), Methods.numint(45300) == 0 ? false : true
                      );
                var x3_insert = Methods.fcs(dbsystem, Methods.strint(308483), Methods.numint(45304) == 0 ? false : true
                      );
                var x4_insert = Methods.fcs(dbsystem, Methods.strint(308663), Methods.numint(45308) == 0 ? false : true
                      );
                var x5_insert = Methods.fcs(dbsystem, Methods.strint(308837), Methods.numint(45312) == 0 ? false : true
                      );
                var x6_insert = Methods.fcs(dbsystem, Methods.strint(309009), Methods.numint(45316) == 0 ? false : true
                      );
                var x7_insert = Methods.fcs(dbsystem, Methods.strint(309185), Methods.numint(45320) == 0 ? false : true
                      );
                var x8_insert = Methods.fcs(dbsystem, Methods.strint(309357), Methods.numint(45324) == 0 ? false : true
                      );
                var x9_insert = Methods.fcs(dbsystem, Methods.strint(309527), Methods.numint(45328) == 0 ? false : true
                      );
                var x10_insert = Methods.fcs(dbsystem, Methods.strint(309681), Methods.numint(45332) == 0 ? false : true
                      );
                // The second set of six calls belongs to the same catch, so it runs only after all
                // ten calls above have returned without throwing.
                var x1_insert_2 = Methods.fcs(dbsystem, Methods.strint(310019), Methods.numint(45336) == 0 ? false : true
                      );
                var x2_insert_2 = Methods.fcs(dbsystem, Methods.strint(310285), Methods.numint(45340) == 0 ? false : true
                      );
                var x3_insert_2 = Methods.fcs(dbsystem, Methods.strint(310535), Methods.numint(45344) == 0 ? false : true
                      );
                var x4_insert_2 = Methods.fcs(dbsystem, Methods.strint(310827), Methods.numint(45348) == 0 ? false : true
                      );
                var x5_insert_2 = Methods.fcs(dbsystem, Methods.strint(311133), Methods.numint(45352) == 0 ? false : true
                      );
                var x6_insert_2 = Methods.fcs(dbsystem, Methods.strint(311605), Methods.numint(45356) == 0 ? false : true
                      );
            }

            // A single-statement probe whose catch holds one fcs call.
            try
            {
                var tzx1 = Methods.runsql(dbsystem, Methods.strint(312059));
            }
            catch
            {
                var z8_insert = Methods.fcs(dbsystem, Methods.strint(312142), Methods.numint(45360) == 0 ? false : true
                      );
            }

            // This group is gated by a value rather than by a probe. The read is converted by
            // dsvalue and dsint as at the top and must be strictly greater than numint(45364); for
            // a limit of 3, a read of 4 runs the group and a read of 3 does not. The first eight
            // fcs calls are unguarded, and the remaining eleven each sit in their own try block.
            if (Methods.dsint(Methods.dsvalue(Methods.runsql(dbsystem,
            Methods.strint(313972))))
            > Methods.numint(45364))
            {
                // A throw from any of these eight unguarded calls propagates out of run1403, so
                // the rest of this group and every block after it are not reached.
                var xz3_update = Methods.fcs(dbsystem, Methods.strint(314077), Methods.numint(45368) == 0 ? false : true
                      );
                var xz4_update = Methods.fcs(dbsystem, Methods.strint(314269), Methods.numint(45372) == 0 ? false : true
                     );
                var xz5_update = Methods.fcs(dbsystem, Methods.strint(314461), Methods.numint(45376) == 0 ? false : true
                     );
                var xz6_update = Methods.fcs(dbsystem, Methods.strint(314665), Methods.numint(45380) == 0 ? false : true
                     );
                var xz7_update = Methods.fcs(dbsystem, Methods.strint(314873), Methods.numint(45384) == 0 ? false : true
                     );
                var xz8_update = Methods.fcs(dbsystem, Methods.strint(315071), Methods.numint(45388) == 0 ? false : true
                     );
                var xz9_update = Methods.fcs(dbsystem, Methods.strint(315269), Methods.numint(45392) == 0 ? false : true
                     );
                var xz11_update = Methods.fcs(dbsystem, Methods.strint(315479), Methods.numint(45396) == 0 ? false : true
                     );

                // Each of the eleven guarded calls from here on has its own try block with an
                // empty catch. The exception from a failed call is discarded and control moves to
                // the next try block, so one failure does not stop the rest.
                try
                {
                    var xz10_update = Methods.fcs(dbsystem, Methods.strint(315693), Methods.numint(45400) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var xz20_update = Methods.fcs(dbsystem, Methods.strint(315734), Methods.numint(45404) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var xz21_update = Methods.fcs(dbsystem, Methods.strint(315773), Methods.numint(45408) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var xz22_update = Methods.fcs(dbsystem, Methods.strint(315814), Methods.numint(45412) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var xz13_update = Methods.fcs(dbsystem, Methods.strint(315865), Methods.numint(45416) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var xz14_update = Methods.fcs(dbsystem, Methods.strint(315912), Methods.numint(45420) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var xz15_update = Methods.fcs(dbsystem, Methods.strint(315955), Methods.numint(45424) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var xz16_update = Methods.fcs(dbsystem, Methods.strint(315996), Methods.numint(45428) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var xz17_update = Methods.fcs(dbsystem, Methods.strint(316035), Methods.numint(45432) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var xz18_update = Methods.fcs(dbsystem, Methods.strint(316088), Methods.numint(45436) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    // This is the last guarded call of the group. After it, control reaches the
                    // next probe whether or not any guarded call failed.
                    var xz19_update = Methods.fcs(dbsystem, Methods.strint(316143), Methods.numint(45440) == 0 ? false : true
                          );
                }
                catch
                {
                }
            }
            // This probe guards a larger catch. Five unguarded fcs calls run first, followed by
            // four calls that are each wrapped in their own try block with an empty catch. A
            // failure among the last four is tolerated, but a failure among the first five ends
            // the method.
            try
            {
                var z9_insert = Methods.runsql(dbsystem, Methods.strint(316198));
            }
            catch
            {
                // These five run in order before any guarded call, so the four guarded calls are
                // reached only after all five have returned.
                var z1_insert = Methods.fcs(dbsystem, Methods.strint(316269), Methods.numint(45444) == 0 ? false : true
                      );
                var z2_insert = Methods.fcs(dbsystem, Methods.strint(316405), Methods.numint(45448) == 0 ? false : true
                      );
                var z3_insert = Methods.fcs(dbsystem, Methods.strint(316549), Methods.numint(45452) == 0 ? false : true
                      );
                var z4_insert = Methods.fcs(dbsystem, Methods.strint(316630), Methods.numint(45456) == 0 ? false : true
                      );
                var z5_insert = Methods.fcs(dbsystem, Methods.strint(316719), Methods.numint(45460) == 0 ? false : true
                      );
                // From here to the end of this catch, each call is isolated by its own try block,
                // so the four run regardless of whether the others succeed.
                try
                {
                    var x = Methods.fcs(dbsystem, Methods.strint(316846), Methods.numint(45464) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var x1 = Methods.fcs(dbsystem, Methods.strint(316955), Methods.numint(45468) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var x2 = Methods.fcs(dbsystem, Methods.strint(317070), Methods.numint(45472) == 0 ? false : true
                          );
                }
                catch
                {
                }
                try
                {
                    var x3 = Methods.fcs(dbsystem, Methods.strint(317187), Methods.numint(45476) == 0 ? false : true
                          );
                }
                catch
                {
                }
            }
            // A probe with a single fcs call in its catch.
            try
            {
                var trz10 = Methods.runsql(dbsystem, Methods.strint(317282));
            }
            catch
            {
                var z8_insert = Methods.fcs(dbsystem, Methods.strint(317347), Methods.numint(45480) == 0 ? false : true
                      );
            }
            // This probe guards three fcs calls that run in sequence, and none of them is wrapped
            // in its own try block.
            try
            {
                var trz11 = Methods.runsql(dbsystem, Methods.strint(317466));
            }
            catch
            {
                var z1_insert = Methods.fcs(dbsystem, Methods.strint(317555), Methods.numint(45484) == 0 ? false : true
                      );
                var z2_insert = Methods.fcs(dbsystem, Methods.strint(317697), Methods.numint(45488) == 0 ? false : true
                      );
                var z3_insert = Methods.fcs(dbsystem, Methods.strint(317837), Methods.numint(45492) == 0 ? false : true
                      );
            }
            // When this probe throws, eight fcs calls run, then one read, then six fcs calls whose
            // statements are built from the read's values. All of it is unguarded inside the
            // catch, so an exception from any step ends run1403.
            try
            {
                var trz12 = Methods.runsql(dbsystem, Methods.strint(317960));
            }
            catch
            {
                // The first of eight fcs calls; all eight return before t4_read is fetched at the
                // end of the group.
                var z1_insert = Methods.fcs(dbsystem, Methods.strint(318043), Methods.numint(45496) == 0 ? false : true
                      );
                var z12_insert = Methods.fcs(dbsystem, Methods.strint(318144), Methods.numint(45500) == 0 ? false : true
                      );
                var z13_insert = Methods.fcs(dbsystem, Methods.strint(318282), Methods.numint(45504) == 0 ? false : true
                      );
                var z14_insert = Methods.fcs(dbsystem, Methods.strint(318416), Methods.numint(45508) == 0 ? false : true
                      );
                var z15_insert = Methods.fcs(dbsystem, Methods.strint(318552), Methods.numint(45512) == 0 ? false : true
                      );
                var z16_insert = Methods.fcs(dbsystem, Methods.strint(318684), Methods.numint(45516) == 0 ? false : true
                      );
                var z17_insert = Methods.fcs(dbsystem, Methods.strint(318832), Methods.numint(45520) == 0 ? false : true
                      );
                var z18_insert = Methods.fcs(dbsystem, Methods.strint(318982), Methods.numint(45524) == 0 ? false : true
                      );
                // t4_read is fetched once, and all thirty value lookups below take their values
                // from this single result rather than from separate queries.
                var t4_read = Methods.runsql(dbsystem, Methods.strint(319099));
                // Each value is taken the same way. daterow is called on t4_read with a strint
                // key, and its result is indexed by a numint value. obj_str is given that element
                // together with strint(3668), and tostr turns the result into a string. s1 to s5
                // stop at tostr.
                var s1 = Methods.tostr(Methods.obj_str(
                Methods.daterow(t4_read, Methods.strint(319144))[Methods.numint(45528)]
                , Methods.strint(3668)));
                var s2 = Methods.tostr(Methods.obj_str(
                Methods.daterow(t4_read, Methods.strint(319197))[Methods.numint(45532)]
                , Methods.strint(3668)));
                var s3 = Methods.tostr(Methods.obj_str(
                Methods.daterow(t4_read, Methods.strint(319250))[Methods.numint(45536)]
                , Methods.strint(3668)));
                var s4 = Methods.tostr(Methods.obj_str(
                Methods.daterow(t4_read, Methods.strint(319303))[Methods.numint(45540)]
                , Methods.strint(3668)));
                var s5 = Methods.tostr(Methods.obj_str(
                Methods.daterow(t4_read, Methods.strint(319356))[Methods.numint(45544)]
                , Methods.strint(3668)));
                // s6 is not read from t4_read but set to the empty string. The sixth built
                // statement therefore gets an empty piece where the other five get one of s1 to
                // s5.
                var s6 = string.Empty;
                // s7 to s24 are passed through cstr when they are read, unlike s1 to s5 and s25 to
                // s30, and they fill three slots in each built statement.
                var s7 = Methods.cstr(Methods.tostr(Methods.obj_str(
                    Methods.daterow(t4_read, Methods.strint(319409))[Methods.numint(45548)]
                    , Methods.strint(3668))));
                var s8 = Methods.cstr(Methods.tostr(Methods.obj_str(
                   Methods.daterow(t4_read, Methods.strint(319466))[Methods.numint(45552)]
                   , Methods.strint(3668))));
                var s9 = Methods.cstr(Methods.tostr(Methods.obj_str(
                   Methods.daterow(t4_read, Methods.strint(319517))[Methods.numint(45556)]
                   , Methods.strint(3668))));
                var s10 = Methods.cstr(Methods.tostr(Methods.obj_str(
                   Methods.daterow(t4_read, Methods.strint(319570))[Methods.numint(45560)]
                   , Methods.strint(3668))));
                var s11 = Methods.cstr(Methods.tostr(Methods.obj_str(
                   Methods.daterow(t4_read, Methods.strint(319623))[Methods.numint(45564)]
                   , Methods.strint(3668))));
                var s12 = Methods.cstr(Methods.tostr(Methods.obj_str(
                   Methods.daterow(t4_read, Methods.strint(319676))[Methods.numint(45568)]
                   , Methods.strint(3668))));
                var s13 = Methods.cstr(Methods.tostr(Methods.obj_str(
                   Methods.daterow(t4_read, Methods.strint(319729))[Methods.numint(45572)]
                   , Methods.strint(3668))));
                var s14 = Methods.cstr(Methods.tostr(Methods.obj_str(
                  Methods.daterow(t4_read, Methods.strint(319788))[Methods.numint(45576)]
                  , Methods.strint(3668))));
                var s15 = Methods.cstr(Methods.tostr(Methods.obj_str(
                   Methods.daterow(t4_read, Methods.strint(319841))[Methods.numint(45580)]
                   , Methods.strint(3668))));
                var s16 = Methods.cstr(Methods.tostr(Methods.obj_str(
                   Methods.daterow(t4_read, Methods.strint(319896))[Methods.numint(45584)]
                   , Methods.strint(3668))));
                var s17 = Methods.cstr(Methods.tostr(Methods.obj_str(
                       Methods.daterow(t4_read, Methods.strint(319951))[Methods.numint(45588)]
                       , Methods.strint(3668))));
                var s18 = Methods.cstr(Methods.tostr(Methods.obj_str(
                          Methods.daterow(t4_read, Methods.strint(320006))[Methods.numint(45592)]
                          , Methods.strint(3668))));
                var s19 = Methods.cstr(Methods.tostr(Methods.obj_str(
                          Methods.daterow(t4_read, Methods.strint(320061))[Methods.numint(45596)]
                          , Methods.strint(3668))));
                var s20 = Methods.cstr(Methods.tostr(Methods.obj_str(
                          Methods.daterow(t4_read, Methods.strint(320116))[Methods.numint(45600)]
                          , Methods.strint(3668))));
                var s21 = Methods.cstr(Methods.tostr(Methods.obj_str(
                          Methods.daterow(t4_read, Methods.strint(320165))[Methods.numint(45604)]
                          , Methods.strint(3668))));
                var s22 = Methods.cstr(Methods.tostr(Methods.obj_str(
                          Methods.daterow(t4_read, Methods.strint(320216))[Methods.numint(45608)]
                          , Methods.strint(3668))));
                var s23 = Methods.cstr(Methods.tostr(Methods.obj_str(
                           Methods.daterow(t4_read, Methods.strint(320267))[Methods.numint(45612)]
                           , Methods.strint(3668))));
                var s24 = Methods.cstr(Methods.tostr(Methods.obj_str(
                          Methods.daterow(t4_read, Methods.strint(320318))[Methods.numint(45616)]
                          , Methods.strint(3668))));
                // s25 to s30 are read without cstr here. cstr is applied to them only where each
                // one becomes the second piece of a built statement below.
                var s25 = Methods.tostr(Methods.obj_str(
                Methods.daterow(t4_read, Methods.strint(320369))[Methods.numint(45620)]
                , Methods.strint(3668)));
                var s26 = Methods.tostr(Methods.obj_str(
                Methods.daterow(t4_read, Methods.strint(320440))[Methods.numint(45624)]
                , Methods.strint(3668)));
                var s27 = Methods.tostr(Methods.obj_str(
                Methods.daterow(t4_read, Methods.strint(320505))[Methods.numint(45628)]
                , Methods.strint(3668)));
                var s28 = Methods.tostr(Methods.obj_str(
                Methods.daterow(t4_read, Methods.strint(320572))[Methods.numint(45632)]
                , Methods.strint(3668)));
                var s29 = Methods.tostr(Methods.obj_str(
                Methods.daterow(t4_read, Methods.strint(320639))[Methods.numint(45636)]
                , Methods.strint(3668)));
                var s30 = Methods.tostr(Methods.obj_str(
                    Methods.daterow(t4_read, Methods.strint(320706))[Methods.numint(45640)]
                    , Methods.strint(3668)));

                // Six fcs calls build their statements with strall from eleven pieces:
                // strint(320773) first, then one of s25 to s30 through cstr, then strint keys
                // alternating with read values. Each call uses one value from s1 to s6 and three
                // from s7 to s24, and strint(321002), strint(321041) and strint(321076) are shared
                // by all six. Only this first call has strint(320977) in the third place, where
                // the others have strint(321156). Each call ends with its own key.
                var x9_insert = Methods.fcs(dbsystem,
                Methods.strall(
                Methods.strint(320773), Methods.cstr(s25), Methods.strint(320977),
                s1, Methods.strint(321002), s13, Methods.strint(321041),
                s19, Methods.strint(321076), s7, Methods.strint(321127)
                ), Methods.numint(45692) == 0 ? false : true
                   );
                // Same layout as the call above, filled with the second set of values: s26, s2,
                // s14, s20 and s8.
                var x11_insert = Methods.fcs(dbsystem,
                Methods.strall(
                Methods.strint(320773), Methods.cstr(s26), Methods.strint(321156),
                s2, Methods.strint(321002), s14, Methods.strint(321041),
                s20, Methods.strint(321076), s8, Methods.strint(321179)
                ), Methods.numint(45744) == 0 ? false : true
                 );

                var x11_insert_2 = Methods.fcs(dbsystem,
                Methods.strall(
                Methods.strint(320773), Methods.cstr(s27), Methods.strint(321156),
                s3, Methods.strint(321002), s15, Methods.strint(321041),
                s21, Methods.strint(321076), s9, Methods.strint(321208)
                ), Methods.numint(45796) == 0 ? false : true
                );

                // In this call the slot after strint(321002) takes s17, and in the next call it
                // takes s16. The third value therefore does not follow call order here, so check
                // both calls when changing either read.
                var x9_insert_2 = Methods.fcs(dbsystem,
                Methods.strall(
                Methods.strint(320773), Methods.cstr(s28), Methods.strint(321156),
                s4, Methods.strint(321002), s17, Methods.strint(321041),
                s23, Methods.strint(321076), s10, Methods.strint(321237)
                ), Methods.numint(45848) == 0 ? false : true
                );

                var x2_update = Methods.fcs(dbsystem,
                Methods.strall(
                Methods.strint(320773), Methods.cstr(s29), Methods.strint(321156),
                s5, Methods.strint(321002), s16, Methods.strint(321041),
                s22, Methods.strint(321076), s11, Methods.strint(321266)
                ), Methods.numint(45900) == 0 ? false : true
                 );

                // The last statement places the empty s6 in its fourth piece and ends with
                // strint(321295).
                var x10_insert = Methods.fcs(dbsystem,
                Methods.strall(
                Methods.strint(320773), Methods.cstr(s30), Methods.strint(321156),
                s6, Methods.strint(321002), s18, Methods.strint(321041),
                s24, Methods.strint(321076), s12, Methods.strint(321295)
                ), Methods.numint(45952) == 0 ? false : true
                 );
            }
            // This probe guards two fcs calls that run in sequence.
            try
            {
                var trz13 = Methods.runsql(dbsystem, Methods.strint(321324));
            }
            catch
            {
                var z1_insert = Methods.fcs(dbsystem, Methods.strint(321409), Methods.numint(45956) == 0 ? false : true
                     );
                var z2_insert = Methods.fcs(dbsystem, Methods.strint(321549), Methods.numint(45960) == 0 ? false : true
                     );
            }

            // When this probe throws, three fcs calls run and then fnc. fnc runs only on this
            // path, and only after all three calls have returned without throwing.
            try
            {
                var trz14 = Methods.runsql(dbsystem, Methods.strint(321644));
            }
            catch
            {
                var z1_insert = Methods.fcs(dbsystem, Methods.strint(321729), Methods.numint(45964) == 0 ? false : true
                     );
                var z2_insert = Methods.fcs(dbsystem, Methods.strint(321891), Methods.numint(45968) == 0 ? false : true
                     );
                var z3_insert = Methods.fcs(dbsystem, Methods.strint(322008), Methods.numint(45972) == 0 ? false : true
                     );

                // This fnc call passes string.Empty in both the fifth and sixth places, while the
                // earlier fnc call passes a strint key in the sixth.
                Methods.fnc(Methods.strint(47161),
                          Methods.strint(3007),
                          Methods.strint(243860),
                          Methods.strint(8778),
                          string.Empty,
                          string.Empty,
                          Methods.strint(18244));
            }

            // This probe guards four fcs calls in sequence, none of them isolated, so a throw
            // stops the rest of the four.
            try
            {
                var trz15 = Methods.runsql(dbsystem, Methods.strint(322968));
            }
            catch
            {
                var z6_insert = Methods.fcs(dbsystem, Methods.strint(323027), Methods.numint(45976) == 0 ? false : true
                     );
                var z7_insert = Methods.fcs(dbsystem, Methods.strint(323487), Methods.numint(45980) == 0 ? false : true
                      );
                var z8_insert = Methods.fcs(dbsystem, Methods.strint(323619), Methods.numint(45984) == 0 ? false : true
                      );
                var z9_insert = Methods.fcs(dbsystem, Methods.strint(323805), Methods.numint(45988) == 0 ? false : true
                      );
            }

            // This probe guards two fcs calls.
            try
            {
                var trz16 = Methods.runsql(dbsystem, Methods.strint(324007));
            }
            catch
            {
                var z2_insert = Methods.fcs(dbsystem, Methods.strint(324068), Methods.numint(45992) == 0 ? false : true
                      );
                var z3_insert = Methods.fcs(dbsystem, Methods.strint(324208), Methods.numint(45996) == 0 ? false : true
                      );
            }

            // This probe guards a single fcs call.
            try
            {
                var trz17 = Methods.runsql(dbsystem, Methods.strint(324360));
            }
            catch
            {
                var z3_insert = Methods.fcs(dbsystem, Methods.strint(324441), Methods.numint(46000) == 0 ? false : true
                      );
            }
            // Here the catch first calls runsql itself and then two fcs calls. That runsql sits
            // inside the catch, so if it throws, the exception propagates out of run1403 and both
            // fcs calls are skipped.
            try
            {
                var t2 = Methods.runsql(dbsystem, Methods.strint(325701));
            }
            catch
            {
                var tr2 = Methods.runsql(dbsystem, Methods.strint(325776));
                var z9_insert = Methods.fcs(dbsystem, Methods.strint(326308), Methods.numint(46004) == 0 ? false : true
                     );

                var z9_insert_2 = Methods.fcs(dbsystem, Methods.strint(326446), Methods.numint(46008) == 0 ? false : true
                      );
            }

            // The last two fcs calls, like the three placed after the early probes, are
            // unconditional and run on every pass that gets past the opening check, after every
            // probe group has been either applied or skipped.
            var x5_insert_end = Methods.fcs(dbsystem, Methods.strint(326616), Methods.numint(46012) == 0 ? false : true
                  );
            var x2_insert_end = Methods.fcs(dbsystem, Methods.strint(331906), Methods.numint(46016) == 0 ? false : true
                  );
            // dbsystem goes to Methods.discon as the final call of the normal path, after every
            // statement that uses the connection.
            Methods.discon(dbsystem);
        }
    }
}
