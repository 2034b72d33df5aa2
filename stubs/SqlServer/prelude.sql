-- Stand-in for SQL Server: the built-in functions, conversions and catalog views of SQL Server that the
-- T-SQL of e-iktat uses, made on PostgreSQL. Run in every database that the stand-in opens (schema sys), so a
-- database made by an older stand-in or restored from a backup gets the current ones.
CREATE EXTENSION IF NOT EXISTS citext;
UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'int4'::regtype AND casttarget = 'bool'::regtype;
CREATE SCHEMA IF NOT EXISTS sys;
DO $$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'text'::regtype AND casttarget = 'timestamp'::regtype) THEN
  CREATE CAST (text AS timestamp) WITH INOUT AS ASSIGNMENT; END IF; END $$;
-- + joins strings as in T-SQL
DO $$ BEGIN CREATE OPERATOR sys.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat); EXCEPTION WHEN duplicate_function THEN END $$;
-- a string compared with a number is converted to the number, as in T-SQL
CREATE OR REPLACE FUNCTION sys.eq(citext, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'select $1::text::integer = $2';
CREATE OR REPLACE FUNCTION sys.ne(citext, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'select $1::text::integer <> $2';
DO $$ BEGIN CREATE OPERATOR sys.= (LEFTARG = citext, RIGHTARG = integer, FUNCTION = sys.eq, NEGATOR = OPERATOR(sys.<>));
  CREATE OPERATOR sys.<> (LEFTARG = citext, RIGHTARG = integer, FUNCTION = sys.ne, NEGATOR = OPERATOR(sys.=));
  EXCEPTION WHEN duplicate_function THEN END $$;
CREATE OR REPLACE FUNCTION sys.isnull(anyelement, anyelement) RETURNS anyelement LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION sys.isnull(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION sys.isnull(integer, integer) RETURNS integer LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION sys.isnull(bigint, bigint) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION sys.isnull(double precision, double precision) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION sys.isnull(numeric, numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION sys.isnull(timestamp, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION sys.isnull(uuid, uuid) RETURNS uuid LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2)';
CREATE OR REPLACE FUNCTION sys.isnull(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2 <> 0)';
CREATE OR REPLACE FUNCTION sys.isnull(boolean, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'select coalesce($1, $2::boolean)';
-- the time on the 1/300 s steps of datetime, so that it reads back equal through TDS
CREATE OR REPLACE FUNCTION sys.getdate() RETURNS timestamp(3) LANGUAGE sql STABLE AS
  $$select date_trunc('second', localtimestamp) + round(round(extract(microseconds from localtimestamp) % 1000000 * 0.0003) / 0.3) * interval '1 millisecond'$$;
CREATE OR REPLACE FUNCTION sys.newid() RETURNS uuid LANGUAGE sql VOLATILE AS 'select gen_random_uuid()';
CREATE OR REPLACE FUNCTION sys.year(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'select extract(year from $1)::int';
CREATE OR REPLACE FUNCTION sys.month(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'select extract(month from $1)::int';
CREATE OR REPLACE FUNCTION sys.day(timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'select extract(day from $1)::int';
CREATE OR REPLACE FUNCTION sys.unit(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$select case lower($1)
  when 'yy' then 'year' when 'yyyy' then 'year' when 'mm' then 'month' when 'm' then 'month' when 'dd' then 'day'
  when 'd' then 'day' when 'dy' then 'day' when 'wk' then 'week' when 'ww' then 'week' when 'hh' then 'hour'
  when 'mi' then 'minute' when 'n' then 'minute' when 'ss' then 'second' when 's' then 'second' else lower($1) end$$;
CREATE OR REPLACE FUNCTION sys.datepart(text, timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS 'select date_part(sys.unit($1), $2)::int';
CREATE OR REPLACE FUNCTION sys.dateadd(text, int, timestamp) RETURNS timestamp(3) LANGUAGE sql IMMUTABLE AS $$select $3 + ($2 || ' ' || sys.unit($1))::interval$$;
CREATE OR REPLACE FUNCTION sys.datediff(text, timestamp, timestamp) RETURNS int LANGUAGE sql IMMUTABLE AS $$select case sys.unit($1)
  when 'year' then sys.year($3) - sys.year($2)
  when 'month' then (sys.year($3) - sys.year($2)) * 12 + sys.month($3) - sys.month($2)
  when 'week' then ((date_trunc('week', $3 + interval '1 day')::date - date_trunc('week', $2 + interval '1 day')::date) / 7)
  when 'day' then $3::date - $2::date
  else (extract(epoch from date_trunc(sys.unit($1), $3) - date_trunc(sys.unit($1), $2))
        / case sys.unit($1) when 'hour' then 3600 when 'minute' then 60 else 1 end)::int end$$;
CREATE OR REPLACE FUNCTION sys.rtrim(integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'select $1::text';
CREATE OR REPLACE FUNCTION sys.ltrim(integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'select $1::text';
CREATE OR REPLACE FUNCTION sys.len(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'select length(rtrim($1))';
CREATE OR REPLACE FUNCTION sys.charindex(text, text, int DEFAULT 1) RETURNS int LANGUAGE sql IMMUTABLE AS
  'select case when strpos(lower(substr($2, greatest($3, 1))), lower($1)) = 0 then 0 else strpos(lower(substr($2, greatest($3, 1))), lower($1)) + greatest($3, 1) - 1 end';
CREATE OR REPLACE FUNCTION sys.quotename(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$select '[' || replace($1, ']', ']]') || ']'$$;
CREATE OR REPLACE FUNCTION sys.db_name() RETURNS text LANGUAGE sql STABLE AS 'select current_database()::text';
CREATE OR REPLACE FUNCTION sys.db_id(text DEFAULT NULL) RETURNS int LANGUAGE sql STABLE AS
  'select oid::int from pg_database where datname = lower(coalesce($1, current_database()))';
CREATE OR REPLACE FUNCTION sys.serverproperty(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$select case lower($1)
  when 'engineedition' then '4' when 'productversion' then '11.0.7001.0' when 'edition' then 'Express Edition'
  when 'servername' then 'STANDIN\SQLEXPRESS' when 'instancename' then 'SQLEXPRESS' end$$;
-- stored procedures are kept as T-SQL and run by the stand-in; database users as CREATE USER made them
CREATE TABLE IF NOT EXISTS sys.procedures_src (object_id serial PRIMARY KEY, name citext UNIQUE NOT NULL, params text NOT NULL, body text NOT NULL);
CREATE TABLE IF NOT EXISTS sys.users_src (name citext PRIMARY KEY, login citext);
CREATE OR REPLACE VIEW sys.schemas AS SELECT 'dbo'::citext AS name, 1 AS schema_id, 1 AS principal_id;
CREATE OR REPLACE VIEW sys.objects AS
  SELECT c.relname::text::citext AS name, c.oid::int AS object_id, 0 AS parent_object_id, 1 AS schema_id,
    CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END::citext AS type,
    CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'USER_TABLE' END::text AS type_desc
  FROM pg_class c WHERE c.relnamespace = 'public'::regnamespace AND c.relkind IN ('r', 'v', 'p')
  UNION ALL
  SELECT k.conname::text::citext, k.oid::int, k.conrelid::int, 1,
    CASE k.contype WHEN 'p' THEN 'PK' WHEN 'u' THEN 'UQ' WHEN 'f' THEN 'F' ELSE 'C' END::citext,
    CASE k.contype WHEN 'p' THEN 'PRIMARY_KEY_CONSTRAINT' WHEN 'u' THEN 'UNIQUE_CONSTRAINT' WHEN 'f' THEN 'FOREIGN_KEY_CONSTRAINT' ELSE 'CHECK_CONSTRAINT' END
  FROM pg_constraint k WHERE k.connamespace = 'public'::regnamespace
  UNION ALL
  SELECT p.name, -p.object_id, 0, 1, 'P'::citext, 'SQL_STORED_PROCEDURE' FROM sys.procedures_src p;
CREATE OR REPLACE VIEW sys.tables AS SELECT * FROM sys.objects WHERE type = 'U';
CREATE OR REPLACE VIEW sys.views AS SELECT * FROM sys.objects WHERE type = 'V';
CREATE OR REPLACE VIEW sys.procedures AS SELECT * FROM sys.objects WHERE type = 'P';
CREATE OR REPLACE VIEW sys.foreign_keys AS
  SELECT o.*, k.confrelid::int AS referenced_object_id FROM sys.objects o JOIN pg_constraint k ON k.oid::int = o.object_id WHERE o.type = 'F';
CREATE OR REPLACE VIEW sys.columns AS
  SELECT a.attrelid::int AS object_id, a.attname::text::citext AS name, a.attnum::int AS column_id, NOT a.attnotnull AS is_nullable
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
  WHERE c.relnamespace = 'public'::regnamespace AND a.attnum > 0 AND NOT a.attisdropped;
CREATE OR REPLACE VIEW sys.sysobjects AS SELECT name, object_id AS id, type AS xtype, type, parent_object_id AS parent_obj, 1 AS uid FROM sys.objects;
CREATE OR REPLACE VIEW sys.databases AS SELECT datname::text::citext AS name, oid::int AS database_id FROM pg_database WHERE NOT datistemplate;
CREATE OR REPLACE VIEW sys.sysusers AS
  SELECT name, 5 AS uid, 0 AS isntuser, 0 AS isntname, 0 AS isntgroup, 1 AS issqluser, 0 AS issqlrole, login FROM sys.users_src
  UNION ALL SELECT 'dbo', 1, 0, 0, 0, 1, 0, 'sa' UNION ALL SELECT 'db_owner', 16384, 0, 0, 0, 0, 1, NULL;
CREATE OR REPLACE FUNCTION sys.object_id(text, text DEFAULT NULL) RETURNS int LANGUAGE sql STABLE AS
  $$select object_id from sys.objects where name = regexp_replace(replace(replace($1, '[', ''), ']', ''), '^.*\.', '')::citext limit 1$$;
