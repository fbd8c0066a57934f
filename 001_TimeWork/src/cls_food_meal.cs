using System;
using System.Collections.Generic;
using System.Data;

namespace TimeWork
{
    /// <summary>
    /// The meals of the food program (breakfast, lunch, dinner ...): the rows of tb_food_meal, kept in memory for
    /// the menu, reservation, delivery and report pages, and loaded again after the meal pages change them.
    /// A meal's times (reserve before, distribution and token start/end) are minutes.
    /// </summary>
    public partial class cls_food_meal
    {
        public struct meal
        {
            public int id;
            public string name;
            public int resere_before_time;
            public int distribution_start;
            public int jetton_start;
            public int jetton_end;
        }

        public static DataTable dt_food_meal = new DataTable();
        public static Dictionary<int, meal> dic_food_meal = new Dictionary<int, meal>();
        /// <summary>The meals as XML; xml_food_meal_all has an "all" meal (id 0) before them.</summary>
        public static string xml_food_meal = "";
        public static string xml_food_meal_all = "";

        static cls_food_meal()
        {
            try
            {
                load_food_meal();
            }
            catch (Exception ex)
            {
                fnc.log("cls_food_meal", ex.Message);
            }
        }

        public static void load_food_meal()
        {
            // a meal is a titled row: page_jetton_options' save adds an untitled row (no 0) each time, which is none
            DataTable dt = new MSSQL().Select("select * from tb_food_meal where title is not null order by id");
            Dictionary<int, meal> dic = new Dictionary<int, meal>();
            foreach (DataRow r in dt.Rows)
            {
                meal m = new meal();
                m.id = fnc.cint(r["id"]);
                m.name = fnc.cstr(r["title"]);
                m.resere_before_time = column_int(r, "resere_before_time");
                m.distribution_start = column_int(r, "distribution_start");
                m.jetton_start = column_int(r, "jetton_start");
                m.jetton_end = column_int(r, "jetton_end");
                dic[m.id] = m;
            }
            dt.TableName = "food_meal";
            xml_food_meal = dt_cls.to_xml(dt, "");
            DataTable dt_all = dt.Clone();
            DataRow all = dt_all.NewRow();
            all["id"] = 0;
            all["title"] = "همه";
            dt_all.Rows.Add(all);
            foreach (DataRow r in dt.Rows) dt_all.ImportRow(r);
            xml_food_meal_all = dt_cls.to_xml(dt_all, "");
            dt_food_meal = dt;
            dic_food_meal = dic;
        }

        static int column_int(DataRow r, string column)
        {
            return r.Table.Columns.Contains(column) ? fnc.cint(r[column]) : 0;
        }
    }
}
