-- Tables of the docs area's pages (locations, the document archive, the report view), in the plainest form
-- that lets each page's own SQL run: the columns the page reads and writes. No seed rows.

-- location, location_events, location_event_view: the locations (a tree by parent; pers: the people, id_device:
-- the devices of the location), the people placed on a location and the location events.
IF OBJECT_ID(N'device_location') IS NULL
CREATE TABLE device_location (
    guid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    parent int NOT NULL DEFAULT 0,
    name nvarchar(200) NULL,
    pers nvarchar(4000) NULL,
    id_device nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'device_location_person') IS NULL
CREATE TABLE device_location_person (
    person_guid int NOT NULL,
    location int NOT NULL
)
GO
IF OBJECT_ID(N'device_event') IS NULL
CREATE TABLE device_event (
    [row] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    location int NULL,
    person int NULL,
    edate nvarchar(10) NULL,
    etime nvarchar(8) NULL,
    enabled int NOT NULL DEFAULT 1,
    source_device nvarchar(100) NULL,
    image nvarchar(400) NULL,
    image_start nvarchar(400) NULL,
    image_end nvarchar(400) NULL,
    image_rule nvarchar(400) NULL
)
GO
-- ZalleRex/page_personnel_location_free: the pay map kinds and the free locations of people.
IF OBJECT_ID(N'TB_CounMapAll') IS NULL
CREATE TABLE TB_CounMapAll (
    IdComp nvarchar(50) NOT NULL,
    Title nvarchar(200) NULL,
    PayTypephp nvarchar(10) NULL
)
GO
IF OBJECT_ID(N'FreePersonnelLocation') IS NULL
CREATE TABLE FreePersonnelLocation (
    Uid nvarchar(50) NOT NULL PRIMARY KEY,
    PrsUID nvarchar(50) NULL
)
GO
-- page/set_document_example: the sub-categories of a document category (the examples are category 1).
IF OBJECT_ID(N'cat_docs') IS NULL
CREATE TABLE cat_docs (
    id_sub_cat_doc int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    id_cat_doc nvarchar(50) NOT NULL,
    name_sub_cat_doc nvarchar(200) NULL,
    note_sub_cat_doc nvarchar(4000) NULL,
    archived_cat_docs nvarchar(10) NOT NULL DEFAULT '0'
)
GO
-- ZalleRex/DocumentReceiveForm: received documents and their categories.
IF OBJECT_ID(N'TbDocumentCategory') IS NULL
CREATE TABLE TbDocumentCategory (
    Code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Title nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'TbDocument') IS NULL
CREATE TABLE TbDocument (
    Code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CategoryCode int NULL, Title nvarchar(400) NULL, Description nvarchar(4000) NULL,
    DocumentImageFileName int NOT NULL DEFAULT 0, DateApstr nvarchar(20) NULL,
    ShomarehPishnahadiMojavezTasvib nvarchar(100) NULL, TashkilatSodor nvarchar(200) NULL, TarikhSodor nvarchar(10) NULL,
    OnvaneTasvib nvarchar(400) NULL, MogheiatOjraee nvarchar(200) NULL, NoeEjra nvarchar(100) NULL, OnvanMosavab nvarchar(400) NULL,
    BudgetCode nvarchar(50) NULL, CodeOmore nvarchar(50) NULL, CodeZirCodeOmore nvarchar(50) NULL, TarikheJalaseh nvarchar(10) NULL,
    TarikheTasvib nvarchar(10) NULL, ShomareSodour nvarchar(50) NULL, NoeSanad nvarchar(100) NULL, ShomarehMojavezTasib nvarchar(50) NULL,
    TarikheSanad nvarchar(10) NULL, TarikheErsal nvarchar(10) NULL, TarikheVosolEslah nvarchar(10) NULL, ErsalKonandeh nvarchar(200) NULL,
    DarYekSatrNavisiShodKhFa nvarchar(400) NULL, NamayandeGirandehSanadVafa nvarchar(200) NULL, ObjectMosavab nvarchar(400) NULL,
    LetterStatus nvarchar(50) NULL, LetterActionStatus nvarchar(50) NULL, LetterNo nvarchar(50) NULL, LetterFromDocDate nvarchar(10) NULL,
    LetterReferenceNo nvarchar(50) NULL, LetterToPerTypeCode nvarchar(50) NULL, LetterToPerCode nvarchar(50) NULL, LetterSubject nvarchar(400) NULL
)
GO
IF OBJECT_ID(N'View_Personellinfo') IS NULL
CREATE TABLE View_Personellinfo (
    Perid int NOT NULL PRIMARY KEY,
    Name nvarchar(100) NULL,
    FamilyName nvarchar(100) NULL
)
GO
-- page_report_view: a report (its page) and the fields of its form; it runs and exports the dynamic reports
-- (cls_report_dynamic): a report's query (the state 1 row), and its exports.
IF OBJECT_ID(N'report') IS NULL
CREATE TABLE report (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    width nvarchar(10) NULL, height nvarchar(10) NULL,
    margin_top nvarchar(10) NULL, margin_bottom nvarchar(10) NULL, margin_left nvarchar(10) NULL, margin_right nvarchar(10) NULL,
    landscape nvarchar(1) NOT NULL DEFAULT '0'
)
GO
IF OBJECT_ID(N'report_detail') IS NULL
CREATE TABLE report_detail (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    report int NOT NULL,
    name nvarchar(200) NULL,
    bookmark nvarchar(10) NULL,
    code nvarchar(50) NULL,
    width nvarchar(10) NULL,
    col_span nvarchar(4000) NULL,
    show_column_text nvarchar(1) NOT NULL DEFAULT '0',
    show_order int NOT NULL DEFAULT 0
)
GO
-- ZalleRex/page_personnel_location_free reads a person's codes.
IF COL_LENGTH('TBPersonalInfo', 'PrsPersonalCode') IS NULL ALTER TABLE TBPersonalInfo ADD PrsPersonalCode nvarchar(50) NULL
GO
IF COL_LENGTH('TBPersonalInfo', 'PrsSmCode') IS NULL ALTER TABLE TBPersonalInfo ADD PrsSmCode nvarchar(50) NULL
GO
-- page/search_document: the exits of the filed documents.
IF OBJECT_ID(N'general_gagrm_file_upload_khrooji') IS NULL
CREATE TABLE general_gagrm_file_upload_khrooji (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    main_id int NULL,
    modir int NULL
)
GO
IF OBJECT_ID(N'bases_in_users_Access_grp') IS NULL
CREATE TABLE bases_in_users_Access_grp (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    topic nvarchar(200) NULL
)
GO
-- ws_app (the client API): the places the app sends (location), the places a person may clock in from, in
-- a date range (location_place: a point and a radius in metres), the missions that count as places, and who
-- may read whose mail (permision_mail). A mission is a daily permission (no start time) that the leave pages
-- enter (db/53_requests.sql) of a request kind that is a mission (by its name, as report_.leave_class counts it).
IF OBJECT_ID(N'location') IS NULL
CREATE TABLE location (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow nvarchar(50) NULL,
    pid nvarchar(50) NULL,
    place nvarchar(50) NULL,
    lat nvarchar(30) NULL,
    lon nvarchar(30) NULL,
    img nvarchar(400) NULL,
    datek nvarchar(10) NULL,
    timek nvarchar(8) NULL,
    logtype nvarchar(20) NULL,
    phonemodel nvarchar(100) NULL,
    chargetype nvarchar(50) NULL
)
GO
-- page_personnel_single reads a location's prow by its location_guid.
IF COL_LENGTH('location', 'location_guid') IS NULL
ALTER TABLE location ADD location_guid nvarchar(50) NULL, name nvarchar(200) NULL
GO
IF OBJECT_ID(N'location_place') IS NULL
CREATE TABLE location_place (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    prow nvarchar(50) NOT NULL,
    name nvarchar(200) NULL,
    lat nvarchar(30) NOT NULL,
    lon nvarchar(30) NOT NULL,
    radius nvarchar(20) NOT NULL,
    date1 nvarchar(10) NOT NULL,
    date2 nvarchar(10) NOT NULL
)
GO
IF OBJECT_ID(N'mission') IS NULL
CREATE VIEW mission AS
SELECT p.permission_id AS id, CAST(p.worker_id AS nvarchar(50)) AS prow, p.sdate AS date1, COALESCE(p.edate, p.sdate) AS date2
FROM permission p JOIN t_lady_request_kind k ON k.kind = p.request_kind WHERE COALESCE(p.val1, '') = '' AND k.name LIKE N'%ماموریت%'
GO
IF OBJECT_ID(N'permision_mail') IS NULL
CREATE TABLE permision_mail (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pid nvarchar(50) NOT NULL,
    manager int NOT NULL DEFAULT 0,
    admin int NOT NULL DEFAULT 0,
    delete1 int NOT NULL DEFAULT 0,
    write1 int NOT NULL DEFAULT 0,
    read1 int NOT NULL DEFAULT 0
)
GO
-- DocumentsViewForm: the people and the documents sent for them (a document's file is docs/<sent_id>/<doc_id>.<doc_ext>),
-- and the tree of document kinds.
IF OBJECT_ID(N'tbl_personel') IS NULL
CREATE TABLE tbl_personel (
    personel_id int NOT NULL PRIMARY KEY,
    personel_name nvarchar(200) NULL,
    company_id int NOT NULL DEFAULT 0,
    section_id int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'Tbl_sand_docs') IS NULL
CREATE TABLE Tbl_sand_docs (
    doc_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sent_id int NOT NULL,
    personel_power int NULL,
    is_proposal int NOT NULL DEFAULT 0,
    doc_name nvarchar(400) NULL,
    doc_ext nvarchar(20) NULL,
    doc_dir nvarchar(400) NULL
)
GO
-- Draft_List, Draft_Generate: the drafts (letters made from a view's columns) and their columns; a column is
-- one of the system's columns (sys_columns: its id, its type, whether it is shown in Arabic digits and whether
-- it may be empty). Draft_List marks a deleted draft's columns with delete_code too.
IF OBJECT_ID(N'drafts') IS NULL
CREATE TABLE drafts (
    draft_code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    caption nvarchar(200) NULL,
    message nvarchar(4000) NULL,
    detail nvarchar(4000) NULL,
    detail_color nvarchar(4000) NULL,
    table_id nvarchar(50) NULL,
    deleteAccess int NOT NULL DEFAULT 1,
    editAccess int NOT NULL DEFAULT 1,
    delete_code int NULL
)
GO
IF OBJECT_ID(N'drafts_columns') IS NULL
CREATE TABLE drafts_columns (
    draft_code int NOT NULL,
    column_name nvarchar(200) NULL,
    caption nvarchar(200) NULL,
    operation nvarchar(50) NULL,
    value nvarchar(400) NULL,
    format nvarchar(50) NULL,
    system_column_code int NULL,
    order_row int NULL,
    delete_code int NULL
)
GO
IF OBJECT_ID(N'sys_columns') IS NULL
CREATE TABLE sys_columns (
    column_id int NOT NULL PRIMARY KEY,
    system_column_type nvarchar(50) NULL,
    arabize int NOT NULL DEFAULT 0,
    is_null int NOT NULL DEFAULT 1
)
GO
-- page_report_create: a user's reports (the people, prow_other, and the variables shown, columns_list, as
-- comma lists), the variables a report may show and the report sets.
IF OBJECT_ID(N'reports_header') IS NULL
CREATE TABLE reports_header (
    prow int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    usname nvarchar(50) NULL,
    name nvarchar(200) NULL,
    kind nvarchar(50) NULL,
    prow_other nvarchar(4000) NULL,
    columns_list nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'reports_variable') IS NULL
CREATE TABLE reports_variable (
    prow int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    field_name nvarchar(100) NULL,
    byuhgalter_field_name nvarchar(100) NOT NULL DEFAULT ''
)
GO
IF OBJECT_ID(N'reports_set') IS NULL
CREATE TABLE reports_set (
    prow int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'x_report_dynamic') IS NULL
CREATE TABLE x_report_dynamic (
    x_report_dynamic_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    report_cartabl_id nvarchar(50) NULL,
    query_text nvarchar(4000) NULL,
    state int NOT NULL DEFAULT 1
)
GO
IF OBJECT_ID(N'x_report_dynamic_execute') IS NULL
CREATE TABLE x_report_dynamic_execute (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    report_dynamic_id int NOT NULL,
    query_text nvarchar(4000) NULL,
    state int NOT NULL DEFAULT 1
)
GO
IF OBJECT_ID(N'x_report_export') IS NULL
CREATE TABLE x_report_export (
    x_report_export_id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    report_path nvarchar(200) NULL,
    report_cartabl_id nvarchar(50) NULL,
    header_footer_show_controller nvarchar(4000) NULL,
    footer_path nvarchar(400) NULL,
    state int NOT NULL DEFAULT 1
)
GO
-- edit (page_efficient_course_property_edit): a course property's programming (fk_code: the person, fk_lesson:
-- the lesson), its type (the kind digit, then the code of the item) and object; the people and online lessons.
IF COL_LENGTH('course_property', 'fk_code') IS NULL ALTER TABLE course_property ADD fk_code nvarchar(50) NULL
GO
IF COL_LENGTH('course_property', 'fk_lesson') IS NULL ALTER TABLE course_property ADD fk_lesson nvarchar(50) NULL
GO
IF COL_LENGTH('course_property', 'type') IS NULL ALTER TABLE course_property ADD [type] nvarchar(50) NULL
GO
IF COL_LENGTH('course_property', 'object') IS NULL ALTER TABLE course_property ADD [object] nvarchar(200) NULL
GO
-- view (the course's tree): a property's parent property (0: a top one).
IF COL_LENGTH('course_property', 'fk_parent') IS NULL ALTER TABLE course_property ADD fk_parent int NOT NULL DEFAULT 0
GO
-- page_view_generate.load: a view's script and the id it orders its records by, and the styles (ds_style:
-- the style's text, which holds its code).
IF COL_LENGTH('tw_data', 'data_script') IS NULL ALTER TABLE tw_data ADD data_script nvarchar(max) NULL, data_id int NULL
GO
IF OBJECT_ID(N'tw_data_style') IS NULL
CREATE TABLE tw_data_style (
    ds_style nvarchar(4000) NULL,
    ds_code nvarchar(100) NOT NULL
)
GO
-- a view saved in page_view_generate has no style of its own (data_style empty): it loads the default style, no text.
IF NOT EXISTS (SELECT * FROM tw_data_style WHERE ds_code = N'') INSERT INTO tw_data_style (ds_style, ds_code) VALUES (N'', N'')
GO
IF OBJECT_ID(N'lesson_online') IS NULL
CREATE TABLE lesson_online (
    code nvarchar(50) NOT NULL PRIMARY KEY,
    topic nvarchar(200) NULL
)
GO
-- list (page_performance_list): the performance courses (fld_status: 1 made, 2 started, 3 stopped) and their
-- view, the course tree, the class hours of a course with their days and holidays, the people of a course,
-- the exam numbers of an exam model and the runs of a course's exams.
IF OBJECT_ID(N'tbl_perf_course') IS NULL
CREATE TABLE tbl_perf_course (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fld_name nvarchar(200) NULL,
    fld_desc nvarchar(4000) NULL,
    fld_date nvarchar(10) NULL,
    fld_date_start nvarchar(10) NULL,
    fld_date_finish nvarchar(10) NULL,
    fld_action nvarchar(4000) NULL,
    fld_status int NOT NULL DEFAULT 1,
    fld_exm_md nvarchar(50) NULL,
    fld_exm_md_version nvarchar(50) NULL,
    fld_conf_sch int NULL,
    fld_distributed int NOT NULL DEFAULT 0,
    fld_started int NOT NULL DEFAULT 0,
    fld_stoped int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'view_perf_course') IS NULL
CREATE VIEW view_perf_course AS SELECT * FROM tbl_perf_course
GO
IF OBJECT_ID(N'tbl_perf_tree') IS NULL
CREATE TABLE tbl_perf_tree (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fld_name nvarchar(200) NULL,
    parent int NOT NULL DEFAULT 0
)
GO
IF OBJECT_ID(N'tbl_conf_cal_sch') IS NULL
CREATE TABLE tbl_conf_cal_sch (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fld_name nvarchar(200) NULL,
    fld_perf_course int NULL,
    fld_active int NOT NULL DEFAULT 1,
    fld_exm_md nvarchar(50) NULL,
    fld_exm_md_version nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'tbl_conf_cal_wth_sch') IS NULL
CREATE TABLE tbl_conf_cal_wth_sch (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fld_schtbl int NULL
)
GO
IF OBJECT_ID(N'tbl_conf_cal_hol_sch') IS NULL
CREATE TABLE tbl_conf_cal_hol_sch (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fld_schtbl int NULL
)
GO
IF OBJECT_ID(N'tbl_perf_course_person') IS NULL
CREATE TABLE tbl_perf_course_person (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fld_perf int NULL,
    fld_person nvarchar(50) NULL,
    fld_schema nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'tbl_exm_num') IS NULL
CREATE TABLE tbl_exm_num (
    fld_code nvarchar(50) NOT NULL PRIMARY KEY,
    fld_exm_md nvarchar(50) NULL,
    fld_version nvarchar(50) NULL,
    fld_group nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'tbl_perf_cbi_term') IS NULL
CREATE TABLE tbl_perf_cbi_term (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fld_perf int NULL
)
GO
IF OBJECT_ID(N'tbl_run_perf_course') IS NULL
CREATE TABLE tbl_run_perf_course (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fld_is_group int NOT NULL DEFAULT 0,
    fld_exm_num nvarchar(50) NULL,
    fld_group nvarchar(50) NULL,
    fld_perf nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'tbl_run_perf_exam') IS NULL
CREATE TABLE tbl_run_perf_exam (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fld_run nvarchar(50) NULL,
    fld_person nvarchar(50) NULL,
    fld_perf_exam int NULL
)
GO
IF OBJECT_ID(N'tbl_run_perf_prof') IS NULL
CREATE TABLE tbl_run_perf_prof (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fld_perf int NULL
)
GO
-- 92-code (page_employment_new): outside job titles, their settings kept as ~name=value# pairs (conf); one is active.
IF OBJECT_ID(N'tbl_salary_external_job_title_without_basecode') IS NULL
CREATE TABLE tbl_salary_external_job_title_without_basecode (
    cod int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    conf nvarchar(4000) NULL,
    active int NOT NULL DEFAULT 0
)
GO
-- 93-code (page_section_new): sections (a tree: parent, and path, the comma list of the sections above,
-- read from the ~cparent= and ~cpath= that 93-code writes in conf), their settings as ~name=value# pairs,
-- the natures a section may have. Its sections are page_section's (a view of
-- db/50_people.sql's Section, which keeps the parent as section_id).
CREATE VIEW tbl_section AS
SELECT code AS cod, sec_name AS name, conf, section_id AS parent, path FROM Section
GO
IF OBJECT_ID(N'tbl_section_nature') IS NULL
CREATE TABLE tbl_section_nature (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
-- The users' sections, which 93-code adds a new section to for the user's later logins: a view of the login's
-- (db/50_people.sql's user_access, tab 'section': cod the user, access his comma list of sections).
CREATE VIEW tbl_user AS
SELECT user_id AS cod, sid AS access FROM user_access WHERE tab = N'section'
GO
-- page_report_dynamic: the companies (user groups; one is the administrator's), their users, log and reader
-- settings, and the address settings a company's copy takes along.
IF OBJECT_ID(N'tbl_companies') IS NULL
CREATE TABLE tbl_companies (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    is_admin int NOT NULL DEFAULT 0,
    group_code int NOT NULL DEFAULT 0,
    reader_setting_code int NULL,
    mails_setting nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'tbl_users') IS NULL
CREATE TABLE tbl_users (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL,
    is_admin int NOT NULL DEFAULT 0,
    group_code int NOT NULL DEFAULT 0,
    company_code int NULL
)
GO
IF OBJECT_ID(N'tbl_log') IS NULL
CREATE TABLE tbl_log (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    company_code int NULL,
    text nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'tbl_reader_setting') IS NULL
CREATE TABLE tbl_reader_setting (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'tbl_ips_setting') IS NULL
CREATE TABLE tbl_ips_setting (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    parent_company int NULL,
    ip nvarchar(50) NULL
)
GO
IF OBJECT_ID(N'tbl_ips_setting_user') IS NULL
CREATE TABLE tbl_ips_setting_user (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    parent_company int NULL,
    ip nvarchar(50) NULL
)
GO
-- page/set_document: a filed document (its tags and files as '$' lists of ids; assign/unassign: who may see it),
-- the links of documents to their tags (the tags of page/set_document_tags), and the files (content_data).
-- load_data reads a document's tags from document_tag_rel: a view of the '$' list that file_upload and
-- file_upload_update write, so an edit's tags are the ones read back.
IF OBJECT_ID(N'document') IS NULL
CREATE TABLE document (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    user_id nvarchar(50) NULL,
    rdate nvarchar(10) NULL,
    rtime nvarchar(8) NULL,
    subject nvarchar(400) NULL,
    description nvarchar(4000) NULL,
    topic_id nvarchar(50) NULL,
    tags nvarchar(4000) NULL,
    content_id nvarchar(4000) NULL,
    is_disable nvarchar(1) NOT NULL DEFAULT '0',
    is_force nvarchar(1) NOT NULL DEFAULT '0',
    sdate nvarchar(10) NULL,
    edate nvarchar(10) NULL,
    assign nvarchar(4000) NULL,
    unassign nvarchar(4000) NULL,
    isdel nvarchar(1) NOT NULL DEFAULT '0'
)
GO
IF OBJECT_ID(N'document_tag_rel') IS NULL
CREATE VIEW document_tag_rel AS
SELECT t.id AS tag_id, d.id AS doc_id FROM document d JOIN tags t ON concat('$', d.tags, '$') LIKE concat('%$', t.id, '$%')
GO
IF OBJECT_ID(N'content_data') IS NULL
CREATE TABLE content_data (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    d_type nvarchar(50) NULL,
    d_id nvarchar(100) NULL,
    d_ext nvarchar(20) NULL,
    code nvarchar(10) NULL
)
GO
-- page/search_document searches the documents page/set_document files (general.gagrm_file_upload_content,
-- which the SQL Server stand-in names general_gagrm_file_upload_content; delete_doc and set_title name it
-- without its schema): the subject as title, the labels of its tags, its topic (documents_title_cat) as its
-- category and topics, its files, the day it was filed (tags, files: the '$' lists of ids it keeps, which both
-- file_upload and file_upload_update write); is_active is the document's own (delete_doc clears
-- it, and the lists no longer show it). Every filed document is of main type 1 (the program's choice:
-- set_document asks for no type).
-- set_document_tags and set_document_topics refuse to delete a tag or topic that a document (id_doc) has.
IF COL_LENGTH('document', 'is_active') IS NULL ALTER TABLE document ADD is_active int NOT NULL DEFAULT 1
GO
IF OBJECT_ID(N'general_gagrm_file_upload_content') IS NULL
CREATE VIEW general_gagrm_file_upload_content AS
SELECT d.id, CAST(d.topic_id AS int) AS file_cat_id, d.subject AS title,
    (SELECT group_concat(t.label SEPARATOR ', ') FROM tags t WHERE concat('$', d.tags, '$') LIKE concat('%$', t.id, '$%')) AS tags,
    (SELECT c.label FROM documents_title_cat c WHERE c.id = d.topic_id) AS topics,
    (SELECT group_concat(concat(f.d_id, '.', f.d_ext) SEPARATOR ', ') FROM content_data f WHERE concat('$', d.content_id, '$') LIKE concat('%$', f.id, '$%')) AS files,
    '1' AS main_type, d.description AS discription, d.rdate AS ins_date, d.is_active
FROM document d WHERE d.isdel = '0' AND d.is_active = 1
GO
IF OBJECT_ID(N'gagrm_file_upload_content') IS NULL
CREATE VIEW gagrm_file_upload_content AS SELECT * FROM general_gagrm_file_upload_content
GO
IF OBJECT_ID(N'general_gagrm_file_upload_table') IS NULL
CREATE VIEW general_gagrm_file_upload_table AS SELECT id AS category_id, label AS name FROM documents_title_cat
GO
IF OBJECT_ID(N'id_doc') IS NULL
CREATE VIEW id_doc AS
SELECT d.id, d.subject AS title_doc, t.id AS tags, d.topic_id AS ids_pol_ky
FROM document d LEFT JOIN tags t ON concat('$', d.tags, '$') LIKE concat('%$', t.id, '$%') WHERE d.isdel = '0'
GO
-- chart (page_section_mail_chart): request functions under a root, the requests and their hours, the users'
-- request classes, the mail classes of a section and the mails sent to a class.
IF COL_LENGTH('request_fnc', 'root') IS NULL ALTER TABLE request_fnc ADD root nvarchar(50) NOT NULL DEFAULT ''
GO
IF COL_LENGTH('mail_class_sec', 'class_1') IS NULL ALTER TABLE mail_class_sec ADD class_1 nvarchar(100) NULL
GO
IF COL_LENGTH('mail_class_sec', 'class_2') IS NULL ALTER TABLE mail_class_sec ADD class_2 nvarchar(100) NULL
GO
IF COL_LENGTH('mail_class_sec', 'class_3') IS NULL ALTER TABLE mail_class_sec ADD class_3 nvarchar(100) NULL
GO
-- new.aspx reads back as a user's mailbox (the codes, comma-separated) the announcement classes its save
-- writes for him (mail_class_sec, root = the user's id); chart reads the users' request class, name and hours,
-- which no page writes.
IF OBJECT_ID(N'user') IS NULL
CREATE VIEW [user] AS
SELECT CAST(root AS int) AS id, group_concat(class_id SEPARATOR ',') AS mailbox,
    CAST(NULL AS char(100)) AS request_class, CAST(NULL AS char(100)) AS request_name, CAST(NULL AS char(10)) AS request_hour
FROM mail_class_sec GROUP BY root
GO
IF OBJECT_ID(N'mail') IS NULL
CREATE TABLE mail (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    at_class nvarchar(100) NULL
)
GO
IF OBJECT_ID(N'user_req_fnc_lv2') IS NULL
CREATE TABLE user_req_fnc_lv2 (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    root nvarchar(50) NULL,
    request_fnc nvarchar(100) NULL,
    sdate nvarchar(10) NULL,
    edate nvarchar(10) NULL,
    apply_status nvarchar(10) NULL,
    mtime nvarchar(20) NULL
)
GO
IF OBJECT_ID(N'user_req_js') IS NULL
CREATE TABLE user_req_js (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    root nvarchar(50) NULL,
    request_fnc nvarchar(100) NULL,
    request_hour nvarchar(10) NULL
)
GO
-- table_columns: the columns chosen for a report in a year (the rows of earlier choices are kept, deleted '1'),
-- and the log of the pages opened.
IF OBJECT_ID(N'T3Reports') IS NULL
CREATE TABLE T3Reports (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    report_id nvarchar(50) NULL,
    title nvarchar(200) NULL,
    f_y_id nvarchar(4) NULL,
    type nvarchar(10) NULL,
    deleted nvarchar(1) NOT NULL DEFAULT '0'
)
GO
IF OBJECT_ID(N'T3PageLog') IS NULL
CREATE TABLE T3PageLog (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    page nvarchar(400) NULL
)
GO
-- page_table_fields: the fields of a designed table (and its sub-table), in their order.
IF OBJECT_ID(N'tb_field') IS NULL
CREATE TABLE tb_field (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    table_id int NULL,
    table_sub_id int NULL,
    name nvarchar(200) NULL,
    title nvarchar(200) NULL,
    sort int NOT NULL DEFAULT 0
)
GO
-- page_export_create, view_list: the export formats (a user's named list of columns, '|' separated ids of
-- export_create_column) and the columns an export may have, by kind (the kinds report_kind_change offers);
-- the pages call them through their procedures (MariaDB's dialect, as the stand-in passes procedures).
-- The columns ship here: an attendance export is of the month report's rows (the engine's dt_mah, the daily
-- report's grid), so a column is one of its fields (top_name, as get_header_report_columns reads it), its title
-- (name) and what it holds (help).
IF OBJECT_ID(N'export_create') IS NULL
CREATE TABLE export_create (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    usname nvarchar(50) NULL,
    name nvarchar(200) NULL,
    kind nvarchar(50) NULL,
    active int NOT NULL DEFAULT 1,
    prow_other nvarchar(4000) NULL,
    columns nvarchar(4000) NULL
)
GO
IF OBJECT_ID(N'export_create_column') IS NULL
CREATE TABLE export_create_column (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(100) NULL,
    top_name nvarchar(100) NULL,
    help nvarchar(200) NULL
)
GO
IF NOT EXISTS (SELECT 1 FROM export_create_column)
INSERT INTO export_create_column (name, top_name, help) VALUES
    (N'کد پرسنلی', 'pid', N'کد پرسنلی شخص'),
    (N'نام', 'name', N'نام و نام خانوادگی'),
    (N'حضور', 'presence', N'ساعت حضور در ماه'),
    (N'کارکرد', 'karkerd', N'کارکرد ماه'),
    (N'اضافه کار', 'otall', N'جمع اضافه کار'),
    (N'کسر کار', 'kasrall', N'جمع کسر کار'),
    (N'تاخیر', 'da', N'جمع تاخیر ورود'),
    (N'تعجیل', 'se', N'جمع تعجیل خروج'),
    (N'غیبت', 'cnt_gheybat', N'تعداد روزهای غیبت'),
    (N'مرخصی', 'leave', N'مرخصی استحقاقی'),
    (N'ماموریت', 'mamuriat', N'ماموریت'),
    (N'شب کاری', 'shabkari', N'ساعت شب کاری'),
    (N'تعطیل کاری', 'tatilkari', N'ساعت کار در روز تعطیل'),
    (N'جمعه کاری', 'jomekari', N'ساعت کار در روز جمعه')
GO
CREATE PROCEDURE export_create_kind() READS SQL DATA
SELECT 'attend' AS id, N'حضور و غیاب' AS name UNION ALL SELECT 'other', N'سایر'
GO
CREATE PROCEDURE export_create_add(p_user varchar(50), p_name varchar(200), p_kind varchar(50), p_active int) MODIFIES SQL DATA
BEGIN
INSERT INTO export_create (usname, name, kind, active) VALUES (p_user, p_name, p_kind, p_active);
SELECT LAST_INSERT_ID() AS id;
END
GO
CREATE PROCEDURE export_create_edit(p_code int, p_name varchar(200), p_x varchar(10), p_prow_other varchar(4000), p_y int, p_columns varchar(4000), p_z int) MODIFIES SQL DATA
UPDATE export_create SET name = p_name, prow_other = p_prow_other, columns = p_columns WHERE id = p_code
GO
CREATE PROCEDURE export_create_delete(p_code int) MODIFIES SQL DATA
DELETE FROM export_create WHERE id = p_code
GO
CREATE PROCEDURE export_create_get(p_code int) READS SQL DATA
SELECT * FROM export_create WHERE id = p_code
GO
CREATE PROCEDURE export_create_get_tbl() READS SQL DATA
SELECT * FROM export_create_column ORDER BY id
GO
CREATE PROCEDURE export_create_columns() READS SQL DATA
SELECT id, name, top_name, help FROM export_create_column ORDER BY id
GO
CREATE PROCEDURE export_create_list() READS SQL DATA
SELECT id, name, kind, usname FROM export_create ORDER BY id
GO
-- page_options: the organisation's settings that the page lists and saves (save changes only the settings that
-- have a row here; datatype says how a value is checked).
IF NOT EXISTS (SELECT 1 FROM vazayef WHERE ref1 = 'organization_n')
INSERT INTO vazayef (ref1, param1, type, datatype, org_name) VALUES
    ('organization_n', N'', N'نام سازمان', 'text', N'نام سازمان'),
    ('organization_e', N'', N'نام لاتین سازمان', 'text', N'نام لاتین سازمان'),
    ('organization_tell', N'', N'تلفن', 'text', N'تلفن'),
    ('organization_addr', N'', N'نشانی', 'text', N'نشانی'),
    ('organization_form', N'', N'فرم سازمان', 'text', N'فرم سازمان'),
    ('organization_co_n', N'', N'نام شرکت', 'text', N'نام شرکت'),
    ('organization_Prg', N'', N'نام برنامه', 'text', N'نام برنامه'),
    ('dateday', N'1', N'روز شروع ماه', 'number', N'روز شروع ماه'),
    ('admin_organization_n', N'', N'نام مدیر سازمان', 'text', N'نام مدیر سازمان')
GO
-- page/search_document's combos: the branches (their id is text; the first six are listed) and the companies.
IF OBJECT_ID(N'bases_in_branch') IS NULL
CREATE TABLE bases_in_branch (
    branch_id nvarchar(10) NOT NULL PRIMARY KEY,
    branch_name nvarchar(200) NULL
)
GO
IF OBJECT_ID(N'hrmsherkatha') IS NULL
CREATE TABLE hrmsherkatha (
    sherkat_id int NOT NULL PRIMARY KEY,
    sherkat_name nvarchar(200) NULL
)
GO
-- page_table, the table designer: the columns of each designed table (name, its short name; share; jalali, the
-- date kind, '' for a free one; sort, the order change_sort sets) and the table's other rows (its title under the
-- table's name; under <table>_detail_share, the defaults save gives a new column's share and jalali).
IF OBJECT_ID(N'dev_columns') IS NULL
CREATE TABLE dev_columns (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    table_name nvarchar(100) NOT NULL,
    name nvarchar(100) NULL,
    title nvarchar(200) NULL,
    share nvarchar(10) NULL,
    jalali nvarchar(50) NULL,
    sort int NULL,
    user_name nvarchar(100) NULL
)
GO
IF OBJECT_ID(N'dev_other') IS NULL
CREATE TABLE dev_other (
    code int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    table_name nvarchar(120) NOT NULL,
    name nvarchar(100) NOT NULL,
    value nvarchar(400) NULL,
    default_ nvarchar(100) NULL
)
GO
-- The designer's own procedures (MariaDB's dialect, as the stand-in passes procedures). dev_table_get,
-- dev_columns_get ('cb': the columns for a combo; else the columns of that short name), dev_other_get and
-- dev_columns_delete take the table's name; the rest are the procedures of the designer's own table, dev
-- (CMN.default_table_name), and its _add ones, which page_table.load runs for a table whose _get is missing.
-- MariaDB makes no procedure from inside another, so another table's own set (x_add, x_edit ...) is not made.
CREATE PROCEDURE dev_table_get(ptable varchar(100)) READS SQL DATA
SELECT code, name, title, share, jalali, sort FROM dev_columns WHERE table_name = ptable ORDER BY sort, code
GO
CREATE PROCEDURE dev_columns_get(ptable varchar(100), pname varchar(100)) READS SQL DATA
IF pname = 'cb' THEN
    SELECT code, name FROM dev_columns WHERE table_name = ptable ORDER BY sort, code;
ELSE
    SELECT code, name FROM dev_columns WHERE table_name = ptable AND name = pname;
END IF
GO
CREATE PROCEDURE dev_columns_delete(ptable varchar(100), pcode int) MODIFIES SQL DATA
DELETE FROM dev_columns WHERE table_name = ptable AND code = pcode
GO
CREATE PROCEDURE dev_other_get(ptable varchar(120), pname varchar(100)) READS SQL DATA
SELECT code, name, value, default_ FROM dev_other WHERE table_name = ptable AND name = pname
GO
CREATE PROCEDURE dev_order_by_get() READS SQL DATA
SELECT code, name, sort FROM dev_columns WHERE table_name = 'dev' ORDER BY sort, code
GO
CREATE PROCEDURE dev_order_by_add(ptable varchar(100)) MODIFIES SQL DATA
UPDATE dev_columns SET sort = code WHERE table_name = ptable AND sort IS NULL
GO
CREATE PROCEDURE dev_order_by_edit(psort int, pcode int) MODIFIES SQL DATA
UPDATE dev_columns SET sort = psort WHERE table_name = 'dev' AND code = pcode
GO
CREATE PROCEDURE dev_help_get() READS SQL DATA
SELECT code, name, value FROM dev_other WHERE table_name = 'dev'
GO
CREATE PROCEDURE dev_help_add(ptable varchar(100)) MODIFIES SQL DATA
INSERT INTO dev_other (table_name, name, value, default_)
SELECT ptable, 'title', ptable, '' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM dev_other WHERE table_name = ptable AND name = 'title')
GO
CREATE PROCEDURE dev_help_detail_get() READS SQL DATA
SELECT code, name, value, default_ FROM dev_other WHERE table_name = 'dev_detail_share'
GO
CREATE PROCEDURE dev_help_detail_add(ptable varchar(100)) MODIFIES SQL DATA
INSERT INTO dev_other (table_name, name, value, default_)
SELECT CONCAT(ptable, '_detail_share'), n.name, '', '0' FROM (SELECT 'name' AS name UNION ALL SELECT 'jalali') n
WHERE NOT EXISTS (SELECT 1 FROM dev_other o WHERE o.table_name = CONCAT(ptable, '_detail_share') AND o.name = n.name)
GO
-- dev_add: a new column of dev with the one field the page saved (name, title, share or jalali) set to pvalue.
CREATE PROCEDURE dev_add(pfield varchar(100), pvalue varchar(400), pshare varchar(10), pjalali varchar(50), puser varchar(100)) MODIFIES SQL DATA
BEGIN
    INSERT INTO dev_columns (table_name, share, jalali, user_name) VALUES ('dev', pshare, pjalali, puser);
    SET @dev_code = LAST_INSERT_ID(), @dev_value = pvalue;
    SET @dev_sql = CONCAT('UPDATE dev_columns SET `', REPLACE(pfield, '`', ''), '` = ?, sort = code WHERE code = ?');
    PREPARE dev_stmt FROM @dev_sql;
    EXECUTE dev_stmt USING @dev_value, @dev_code;
    DEALLOCATE PREPARE dev_stmt;
END
GO
CREATE PROCEDURE dev_edit(pcode int, pfield varchar(100), pvalue varchar(400)) MODIFIES SQL DATA
BEGIN
    SET @dev_code = pcode, @dev_value = pvalue;
    SET @dev_sql = CONCAT('UPDATE dev_columns SET `', REPLACE(pfield, '`', ''), '` = ? WHERE table_name = ''dev'' AND code = ?');
    PREPARE dev_stmt FROM @dev_sql;
    EXECUTE dev_stmt USING @dev_value, @dev_code;
    DEALLOCATE PREPARE dev_stmt;
END
GO
