namespace TimeWork
{
    public partial class system
    {
        public struct option_
        {
            public string date;
            public string date_support;

            public int cnt_personel;
            public int cnt_shift;
            public int cnt_group;
            public int cnt_device;
            public int cnt_rotatory;

            public string version;
            public bool app_lite;
            public bool app_base;
            public bool app_advance;

            public bool ahkam;
            public bool cardex;
            public bool change_groups;
            public bool program_shift_group;
            public bool export;
            public bool hoghogh;
            public bool leave_definition;
            public bool manager;
            public bool nobat;
            public bool ontime;
            public bool report_columns;
            public bool report_create;
            public bool net;
            public bool terial;
            public bool web;
            public bool getdata;
            public bool android;
            public bool jetton;
            public bool monitoring;

            public int _serial;

            public bool _webservice;
            public bool _export;
            public bool _hospital;
            public bool _salary;
            public bool _getdata_win;
            public bool _getdata_jetton;
            public bool _getdata_monitoring;
            public bool _getdata_service;
            public bool _cartabl;
            public bool _sms;
            public bool _meeting;
            public bool _message;
            public bool _food_table;
            public bool _food_reserve;
            public bool _food_win_reserve;
            public bool _workflow;
            public bool _rull;
            public bool _dynamic_report;
            public bool _document;
            public bool _mail_other;
            public bool _location;
            public bool _karane;


        }
        public static option_ option;
    }
}
