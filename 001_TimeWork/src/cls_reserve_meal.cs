/*
 * Defines integer-backed meal reservation states and converts a raw integer back into one of them,
 * with unknow as the fallback.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

using System.Collections;//ArrayList

namespace TimeWork
{
    public class cls_reserve_meal
    {
        public enum state
        {
            reserve = 0, aware = 1, onresume = 2, reject = 3, unknow = 4
        }
        public static state _int_to_state(int i)
        {
            switch (i)
            {
                case 0:
                    return TimeWork.cls_reserve_meal.state.reserve;
                case 1:
                    return TimeWork.cls_reserve_meal.state.aware;
                case 2:
                    return TimeWork.cls_reserve_meal.state.onresume;
                case 3:
                    return TimeWork.cls_reserve_meal.state.reject;
                // Any value not matched above, such as -1, 4 or 99, lands here as unknow, so
                // callers never receive an undefined enum value.
                default:
                    return TimeWork.cls_reserve_meal.state.unknow;
            }
        }
    }
}
