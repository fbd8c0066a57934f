/*
 * Edits daily meal settings through two page methods that share the cls_food_meal cache. The load
 * method serialises the cached meal table to JSON. The save method takes the posted name/value
 * pairs and validates each edited value by its type. It then writes each value through stored
 * procedures on one MSSQL instance. Once every pair is handled, it reloads the meal cache and
 * refreshes cls_food so that later loads see the stored values.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Xml.XPath;
using System.Data.Sql;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;

namespace TimeWork
{
    public class page_food_meal : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            functions.CheckAccess(Request.Url.ToString(), this);
        }

        //------------------------------------------------
        //  load                                 
        //------------------------------------------------
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string[] load()
        {
            string[] result = new string[ 2 ];
            result[ 0 ] = fnc.JsonTable( cls_food_meal.dt_food_meal, "food_meal" );
            return result;
        }
        //------------------------------------------------
        //  save                                 
        //------------------------------------------------
        [System.Web.Services.WebMethod(EnableSession = true)]
        public static string save(string data)
        {
            // Each entry pairs a field name (str1) with its edited value (str2).
            wfnc.array_struct[] arr_ws =
                wfnc.get_array( data );
            MSSQL mssql = new MSSQL();
            // This helper procedure runs once on the same connection object, before any update in
            // the loop.
            mssql.DoCommand( "exec [sp_get_user_helper] ", false );
            for ( int i = 0; i < arr_ws.Length; i++ )
            {
                string name = arr_ws[ i ].str1;
                string value = arr_ws[ i ].str2;
                // Edited fields are split on '_' into parts. For example, "old_value_foodmeal_12"
                // gives keys[2] = "foodmeal" as the value type and keys[3] = "12" as the row id.
                if ( name.Contains( "old_value" ) )
                {
                    string[] keys = name.Split('_');
                    string type = keys[2];
                    // Values of type "food" are not checked. "foodmeal" values use the
                    // two-argument number check, and every other type uses the one-argument check.
                    // A failed check returns the message at once, so pairs written earlier in the
                    // loop stay written and later pairs are skipped.
                    if ( type != "food" )
                    {
                        if ( type == "foodmeal" )
                        {
                            if ( !wfnc.IsNumber( value, false ) )
                            {
                                // The meal row is looked up only to put its title into the message
                                // shown to the user.
                                DataRow[] dr = select_food_meal( keys[3] );
                                string[] info = {
                                                    "اصلاح کد غذا روزانه" , dr[0]["title"].ToString() , "نام"
                                                    , value, "!"
                                                };
                                return string.Concat( info );
                            }
                        }
                        else if ( !wfnc.IsNumber( value ) )
                        {
                            DataRow[] dr = select_food_meal( keys[3] );
                            string[] info = {
                                                "اصلاح کد غذا روزانه" , dr[0]["title"].ToString() , "نام"
                                                , value, "!"
                                            };
                            return string.Concat( info );
                        }
                    }
                    // Every piece that goes inside a quoted literal passes through sql_text. The
                    // value is sent as a Unicode (N'') literal so that non-Latin text survives.
                    string[] arr_cmd = { "exec [sp_update_plan_request] '", sql_text( keys[3] ), "',N'", sql_text( value ), "','", sql_text( keys[2] ), "'" };
                    mssql.DoCommand( string.Concat( arr_cmd ), false );
                }
                else if ( name.Contains( "#" ) )
                {
                    // Flag entries use the same '_' layout. Only a value of "1" causes
                    // sp_food_update to run, with keys[3] and keys[2] as its arguments.
                    string[] keys = name.Split('_');
                    if ( value == "1" )
                    {
                        string[] arr_cmd = { "exec sp_food_update '", sql_text( keys[3] ), "',N'", sql_text( keys[2] ), "'" };
                        mssql.DoCommand( string.Concat( arr_cmd ), false );
                    }
                }
            }
            // The caches are rebuilt only after the whole loop completes, so an early validation
            // return leaves them untouched.
            cls_food_meal.load_food_meal();
            cls_food.refresh();
            return "ok();";

        }

        static string sql_text(string value)
        {
            // Doubling single quotes lets the value sit inside a quoted T-SQL literal; for
            // example, O'Neil becomes O''Neil. A null input returns null, which string.Concat
            // treats as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        static DataRow[] select_food_meal(string id)
        {
            long id_value;
            // The id is parsed with the invariant culture, and the filter is rebuilt from the
            // parsed number, so only digits reach the DataTable.Select expression. A non-numeric
            // id yields an empty array.
            if ( !long.TryParse( id, NumberStyles.Integer, CultureInfo.InvariantCulture, out id_value ) )
                return new DataRow[ 0 ];
            return cls_food_meal.dt_food_meal.Select( "id = " + id_value.ToString( CultureInfo.InvariantCulture ) );
        }
    }
}
