-- Stand-in for SQL Server: the catalog views T-SQL code queries (sysobjects, syscolumns, sys.tables, sys.columns,
-- sys.objects, sys.indexes, sys.types), made from MariaDB's information_schema in each database the stand-in opens.
-- sys.X is the view tw_sys_X, so that a database's own table named sys_X (the Draft pages' sys_columns) stands beside it.
-- Object ids are CRC32 of the lower-cased name, so object_id(), sysobjects.id and syscolumns.id agree.
CREATE OR REPLACE VIEW tw_columns AS SELECT CRC32(LOWER(TABLE_NAME)) & 2147483647 AS object_id, COLUMN_NAME AS name,
  ORDINAL_POSITION AS column_id, IF(IS_NULLABLE = 'YES', 1, 0) AS is_nullable, IF(EXTRA LIKE '%auto_increment%', 1, 0) AS is_identity,
  CASE WHEN COLUMN_TYPE LIKE 'tinyint(1)%' THEN 104 WHEN DATA_TYPE = 'tinyint' THEN 48 WHEN DATA_TYPE = 'smallint' THEN 52
   WHEN DATA_TYPE = 'int' THEN 56 WHEN DATA_TYPE = 'bigint' THEN 127 WHEN COLUMN_TYPE = 'decimal(19,4)' THEN 60
   WHEN DATA_TYPE = 'decimal' THEN 106 WHEN DATA_TYPE = 'double' THEN 62 WHEN DATA_TYPE = 'float' THEN 59
   WHEN DATA_TYPE = 'datetime' THEN 61 WHEN DATA_TYPE = 'date' THEN 40 WHEN DATA_TYPE = 'time' THEN 41
   WHEN COLUMN_TYPE = 'char(36)' THEN 36 WHEN DATA_TYPE = 'char' THEN 239 WHEN DATA_TYPE IN ('longblob', 'blob', 'mediumblob') THEN 34
   WHEN DATA_TYPE IN ('varbinary', 'binary') THEN 165 WHEN DATA_TYPE = 'longtext' THEN 99 ELSE 231 END AS system_type_id,
  CASE WHEN DATA_TYPE IN ('longtext', 'longblob', 'mediumtext', 'mediumblob') THEN -1 WHEN CHARACTER_MAXIMUM_LENGTH IS NOT NULL
   THEN LEAST(CHARACTER_MAXIMUM_LENGTH * IF(DATA_TYPE LIKE '%char' OR DATA_TYPE = 'text', 2, 1), 8000)
   WHEN DATA_TYPE IN ('int', 'float') THEN 4 WHEN DATA_TYPE IN ('bigint', 'double', 'datetime', 'decimal') THEN 8 ELSE 1 END AS max_length,
  COALESCE(NUMERIC_PRECISION, 0) AS `precision`, COALESCE(NUMERIC_SCALE, 0) AS scale, TABLE_NAME AS table_name, COLUMN_DEFAULT AS column_default
  FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE();

CREATE OR REPLACE VIEW sysobjects AS
  SELECT CRC32(LOWER(TABLE_NAME)) & 2147483647 AS id, TABLE_NAME AS name, IF(TABLE_TYPE = 'VIEW', 'V', 'U') AS xtype,
    IF(TABLE_TYPE = 'VIEW', 'V', 'U') AS type, 1 AS uid, 0 AS parent_obj, CREATE_TIME AS crdate
    FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()
  UNION ALL SELECT CRC32(LOWER(ROUTINE_NAME)) & 2147483647, ROUTINE_NAME, IF(ROUTINE_TYPE = 'PROCEDURE', 'P', 'FN'),
    IF(ROUTINE_TYPE = 'PROCEDURE', 'P', 'FN'), 1, 0, CREATED FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()
  UNION ALL SELECT CRC32(LOWER(TRIGGER_NAME)) & 2147483647, TRIGGER_NAME, 'TR', 'TR', 1, CRC32(LOWER(EVENT_OBJECT_TABLE)) & 2147483647, CREATED
    FROM information_schema.TRIGGERS WHERE TRIGGER_SCHEMA = DATABASE();

CREATE OR REPLACE VIEW syscolumns AS SELECT name, object_id AS id, column_id AS colid, system_type_id AS xtype, system_type_id AS type,
  max_length AS length, `precision` AS prec, scale, is_nullable AS isnullable FROM tw_columns;

CREATE OR REPLACE VIEW tw_sys_objects AS SELECT name, id AS object_id, 1 AS schema_id, parent_obj AS parent_object_id, type,
  CASE type WHEN 'U' THEN 'USER_TABLE' WHEN 'V' THEN 'VIEW' WHEN 'P' THEN 'SQL_STORED_PROCEDURE' WHEN 'TR' THEN 'SQL_TRIGGER'
   ELSE 'SQL_SCALAR_FUNCTION' END AS type_desc, crdate AS create_date, crdate AS modify_date, 0 AS is_ms_shipped FROM sysobjects;

CREATE OR REPLACE VIEW tw_sys_tables AS SELECT * FROM tw_sys_objects WHERE type = 'U';
CREATE OR REPLACE VIEW tw_sys_views AS SELECT * FROM tw_sys_objects WHERE type = 'V';
CREATE OR REPLACE VIEW tw_sys_procedures AS SELECT * FROM tw_sys_objects WHERE type = 'P';

CREATE OR REPLACE VIEW tw_sys_columns AS SELECT object_id, name, column_id, system_type_id, system_type_id AS user_type_id, max_length,
  `precision`, scale, is_nullable, is_identity, 0 AS is_computed, 0 AS default_object_id FROM tw_columns;

CREATE OR REPLACE VIEW tw_sys_indexes AS SELECT DISTINCT CRC32(LOWER(TABLE_NAME)) & 2147483647 AS object_id, INDEX_NAME AS name,
  IF(INDEX_NAME = 'PRIMARY', 1, 2) AS index_id, IF(INDEX_NAME = 'PRIMARY', 1, 2) AS type, 1 - NON_UNIQUE AS is_unique,
  IF(INDEX_NAME = 'PRIMARY', 1, 0) AS is_primary_key FROM information_schema.STATISTICS WHERE TABLE_SCHEMA = DATABASE();

CREATE OR REPLACE VIEW tw_sys_types AS
  SELECT 'int' AS name, 56 AS system_type_id, 56 AS user_type_id, 4 AS max_length UNION ALL SELECT 'bigint', 127, 127, 8
  UNION ALL SELECT 'smallint', 52, 52, 2 UNION ALL SELECT 'tinyint', 48, 48, 1 UNION ALL SELECT 'bit', 104, 104, 1
  UNION ALL SELECT 'decimal', 106, 106, 17 UNION ALL SELECT 'money', 60, 60, 8 UNION ALL SELECT 'float', 62, 62, 8
  UNION ALL SELECT 'real', 59, 59, 4 UNION ALL SELECT 'datetime', 61, 61, 8 UNION ALL SELECT 'date', 40, 40, 3
  UNION ALL SELECT 'time', 41, 41, 5 UNION ALL SELECT 'uniqueidentifier', 36, 36, 16 UNION ALL SELECT 'nchar', 239, 239, 8000
  UNION ALL SELECT 'nvarchar', 231, 231, 8000 UNION ALL SELECT 'ntext', 99, 99, 16 UNION ALL SELECT 'image', 34, 34, 16
  UNION ALL SELECT 'varbinary', 165, 165, 8000;
