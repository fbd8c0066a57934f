-- ws_users (the client API's object lists, load_personel_table and load_selected_list): the program's objects
-- (sys_tbl_objects) by identity and parent, as ws_users builds its menus from them and grants them by identity,
-- are the activities main's menu is built from and a user is given (activity: its row, parent, text, page and
-- order); no icon is kept for them.
CREATE VIEW sys_tbl_objects AS
SELECT ACT_row_id AS identity, ACT_row_id AS identity_cmp, P_activity_id AS parent_id, ACT_txt AS caption, ACT_txt AS caption_window,
    ACT_txt AS caption_menu, ACT_no AS command, ACT_order AS sort, act_type_cd AS kind, '' AS image_list_identity
FROM activity
GO
