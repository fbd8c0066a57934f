/*
 * run0108 takes one MSSQL handle from MemoryDesigner.FreeOptions and passes it through a long,
 * fixed, top-to-bottom sequence of calls. It returns at once when a value derived from a first
 * DeviceEditor result is above a threshold, so nothing else runs unless that gate passes. Most
 * later steps share one shape: a DeviceEditor.FreeOptions probe inside try, with
 * FileSerializer.FreeOptions calls in the catch that run only when the probe throws. A few steps
 * are conditional on a counted DeviceEditor result, one loops over such a result, and the rest run
 * unconditionally, so a throw outside a try ends the method and skips every later step.
 */
using System.Windows.Forms;

namespace TimeWork
{
    internal partial class cls_update_database
    {
        private static void run0108()
        {
            // Every call below uses this same mssql instance; the method creates no other handle.
            MSSQL mssql = MemoryDesigner.FreeOptions();
            // The DeviceEditor result goes through MenuEventArgs and then VectorContext to a
            // number. If that number is greater than QueueContext.FreeOptions(47008), the method
            // returns before any other call.
            if (VectorContext.FreeOptions(MenuEventArgs.FreeOptions(DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(411428)))) > QueueContext.FreeOptions(47008)) return;
            // These three AddinFactory calls take seven arguments each and sit outside any try, so
            // a throw here ends the method. The first two calls share their first, second, fourth
            // and seventh arguments and differ only in the third and fifth. The third call passes
            // empty strings in both the fifth and sixth positions.
            AddinFactory.FreeOptions(ContextSerializer.FreeOptions(411519), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(411534), ContextSerializer.FreeOptions(19754), ContextSerializer.FreeOptions(411567), "", ContextSerializer.FreeOptions(18244));
            AddinFactory.FreeOptions(ContextSerializer.FreeOptions(411519), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(411636), ContextSerializer.FreeOptions(19754), ContextSerializer.FreeOptions(411649), "", ContextSerializer.FreeOptions(18244));
            AddinFactory.FreeOptions(ContextSerializer.FreeOptions(411738), ContextSerializer.FreeOptions(3007), ContextSerializer.FreeOptions(57877), ContextSerializer.FreeOptions(411773), "", "", ContextSerializer.FreeOptions(18244));
            // The command text is built by ConditionToken from two ContextSerializer pieces around
            // VectorSite of mssql.Con. The empty catch swallows any failure, so the method goes on
            // either way.
            try
            {
                // As in every FileSerializer call here, the boolean argument is true exactly when
                // the QueueContext.FreeOptions value is nonzero.
                int a0 = FileSerializer.FreeOptions(mssql, ConditionToken.FreeOptions(ContextSerializer.FreeOptions(411814), VectorSite.FreeOptions(mssql.Con), ContextSerializer.FreeOptions(411847)), QueueContext.FreeOptions(47012) != 0);
            } catch
            {
            }

            var q2 = ProjectInvoker.FreeOptions();
            // If this probe throws, the three calls in the catch run in order. A throw from one of
            // them is not caught, so it skips the rest of the catch and leaves the method.
            try
            {
                var q1 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(411936));
            } catch
            {
                int a1 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(412027), QueueContext.FreeOptions(47016) != 0);
                int a2 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(412309), QueueContext.FreeOptions(47020) != 0);
                int a3 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(417313), QueueContext.FreeOptions(47024) != 0);
            }

            // This step is not wrapped in try, so a throw here ends the method. q2 is reused to
            // hold each DeviceEditor result that is tested afterwards.
            q2 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(422479));
            // The follow-up call runs only when the derived number is strictly greater than the
            // threshold; an equal value skips it.
            if (VectorContext.FreeOptions(MenuEventArgs.FreeOptions(q2)) > QueueContext.FreeOptions(47028))
            {
                int a4 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(422600), QueueContext.FreeOptions(47032) != 0);
            }
            try
            {
                var q4 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(422840));
            } catch
            {
                int a5 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(422921), QueueContext.FreeOptions(47036) != 0);
                int a6 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(423053), QueueContext.FreeOptions(47040) != 0);
                int a7 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(423207), QueueContext.FreeOptions(47044) != 0);
            }
            try
            {
                var q6 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(423653));
            } catch
            {
                int a8 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(423736), QueueContext.FreeOptions(47048) != 0);
                int a9 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(423874), QueueContext.FreeOptions(47052) != 0);
                int b0 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(424014), QueueContext.FreeOptions(47056) != 0);
            }
            try
            {
                var q8 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(424133));
            } catch
            {
                int b2 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(424216), QueueContext.FreeOptions(47060) != 0);
                int b3 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(424354), QueueContext.FreeOptions(47064) != 0);
            }

            q2 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(424427));
            // Here the follow-up runs only when the derived number is exactly zero, which is the
            // reverse sense of the earlier greater-than test.
            if (VectorContext.FreeOptions(MenuEventArgs.FreeOptions(q2)) == 0)
            {
                int a4 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(424544), QueueContext.FreeOptions(47068) != 0);
            }
            try
            {
                var q10 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(424704));
            } catch
            {
                int b4 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(424795), QueueContext.FreeOptions(47072) != 0);
            }
            try
            {
                var q12 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(430093));
            } catch
            {
                int b5 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(430158), QueueContext.FreeOptions(47076) != 0);
                int b6 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(431056), QueueContext.FreeOptions(47080) != 0);
                int b7 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(431418), QueueContext.FreeOptions(47084) != 0);
            }
            try
            {
                var q14 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(431802));
            } catch
            {
                // These steps run only when the probe above throws. They include refilling q2 and
                // walking its items in the loop below.
                int b8 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(431891), QueueContext.FreeOptions(47088) != 0);
                int b9 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(432025), QueueContext.FreeOptions(47092) != 0);
                q2 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(432122));
                // The start value and the step both come from QueueContext. The bound is
                // recomputed from q2 before each pass. For example, a start of 0, a step of 1 and
                // a bound of 3 run the body for c1 = 0, 1 and 2.
                for (int c1 = QueueContext.FreeOptions(47096); c1 < VectorContext.FreeOptions(MenuEventArgs.FreeOptions(q2)); c1 += QueueContext.FreeOptions(47104))
                {
                    // Each pass takes item c1 from q2 through OptionsSerializer. It reads two
                    // values from that item with ConditionDictionary, using different keys, and
                    // converts each with ConfigSet. BuilderSettings then joins those values with
                    // two ContextSerializer pieces, and the joined text goes to FileSerializer.
                    int c0 = FileSerializer.FreeOptions(mssql, BuilderSettings.FreeOptions(ContextSerializer.FreeOptions(432280), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(q2), c1), ContextSerializer.FreeOptions(8610))), ContextSerializer.FreeOptions(74344), ConfigSet.FreeOptions(ConditionDictionary.FreeOptions(OptionsSerializer.FreeOptions(MenuEventArgs.FreeOptions(q2), c1), ContextSerializer.FreeOptions(8778)))), QueueContext.FreeOptions(47100) != 0);
                }
            }
            try
            {
                // The probe-and-fallback pattern resumes here. Each catch holds its own one to
                // four FileSerializer calls, which run only when its probe throws.
                var q16 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(432329));
            } catch
            {
                int c6 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(432434), QueueContext.FreeOptions(47108) != 0);
            }
            try
            {
                var q18 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(434114));
            } catch
            {
                int c7 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(434197), QueueContext.FreeOptions(47112) != 0);
            }
            try
            {
                var q20 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(438185));
            } catch
            {
                int c8 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(438260), QueueContext.FreeOptions(47116) != 0);
                int c9 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(438385), QueueContext.FreeOptions(47120) != 0);
            }
            // These two calls run every time the method gets this far, whatever the probes before
            // them did. A throw here skips every later step.
            int d0 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(438515), QueueContext.FreeOptions(47124) != 0);
            int d1 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(438793), QueueContext.FreeOptions(47128) != 0);
            try
            {
                // This fallback runs three calls in a row. If the first throws, the later two do
                // not run.
                var q22 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(439385));
            } catch
            {
                int d2 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(439490), QueueContext.FreeOptions(47132) != 0);
                int d3 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(440108), QueueContext.FreeOptions(47136) != 0);
                int d4 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(441828), QueueContext.FreeOptions(47140) != 0);
            }
            try
            {
                var q24 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(441955));
            } catch
            {
                int d5 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(442030), QueueContext.FreeOptions(47144) != 0);
            }
            try
            {
                // If this probe throws, four calls run in order in the catch, each with its own
                // QueueContext key for the boolean argument.
                var q26 = DeviceEditor.FreeOptions(mssql, ContextSerializer.FreeOptions(442178));
            } catch
            {
                int d6 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(442263), QueueContext.FreeOptions(47148) != 0);
                int d7 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(442403), QueueContext.FreeOptions(47152) != 0);
                int d8 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(442555), QueueContext.FreeOptions(47156) != 0);
                int d9 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(442676), QueueContext.FreeOptions(47160) != 0);
            }
            // These last ten calls run unconditionally and in order, each with its own
            // ContextSerializer and QueueContext keys. A throw from any one of them leaves the
            // ones after it unexecuted.
            int e0 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(442830), QueueContext.FreeOptions(47164) != 0);
            int e1 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(442974), QueueContext.FreeOptions(47168) != 0);
            int e2 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(443118), QueueContext.FreeOptions(47172) != 0);
            int e3 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(443262), QueueContext.FreeOptions(47176) != 0);
            int e4 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(443406), QueueContext.FreeOptions(47180) != 0);
            int e5 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(443550), QueueContext.FreeOptions(47184) != 0);
            int e6 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(443694), QueueContext.FreeOptions(47188) != 0);
            int e7 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(443840), QueueContext.FreeOptions(47192) != 0);
            int e8 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(443986), QueueContext.FreeOptions(47196) != 0);
            int e9 = FileSerializer.FreeOptions(mssql, ContextSerializer.FreeOptions(444132), QueueContext.FreeOptions(47200) != 0);
        }
    }
}
