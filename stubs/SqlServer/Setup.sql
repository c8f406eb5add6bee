-- SQL Server replacement (stubs/SqlServer): what T-SQL needs in PostgreSQL, created at start-up
-- (idempotent): case-insensitive text, bit as boolean compared with 0/1, the T-SQL functions and
-- operators the translated SQL calls, and the sys.* catalog views. Functions live in `public`,
-- which follows each database's schema in the search path.
-- The database lowers text as tr-TR (Turkish_CI_AS): names and keywords are lowered with "und-x-icu".
CREATE EXTENSION IF NOT EXISTS citext SCHEMA public;
CREATE SCHEMA IF NOT EXISTS master;
CREATE SCHEMA IF NOT EXISTS tempdb;
CREATE SCHEMA IF NOT EXISTS sys;
CREATE TABLE IF NOT EXISTS public._procs(db text, name text, src text, PRIMARY KEY (db, name));
CREATE TABLE IF NOT EXISTS public._names(lname text PRIMARY KEY, name text);
CREATE TABLE IF NOT EXISTS public._backups(path citext PRIMARY KEY, db text);
CREATE TABLE IF NOT EXISTS public._databases(schema text PRIMARY KEY, name text); -- names as created
-- bit columns are boolean; T-SQL compares and assigns them with 0/1
UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype AND castcontext <> 'i';
-- a decimal assigned to a bit column is 1 when not 0, as in T-SQL
CREATE OR REPLACE FUNCTION public.tsql_numbool(numeric) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 <> 0';
DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = 'numeric'::regtype AND casttarget = 'boolean'::regtype) THEN
    CREATE CAST (numeric AS boolean) WITH FUNCTION public.tsql_numbool(numeric) AS ASSIGNMENT;
  END IF;
END $$;

CREATE OR REPLACE FUNCTION public.isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE OR REPLACE FUNCTION public.isnull(integer, integer) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE OR REPLACE FUNCTION public.isnull(bigint, bigint) RETURNS bigint LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE OR REPLACE FUNCTION public.isnull(numeric, numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE OR REPLACE FUNCTION public.isnull(double precision, double precision) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE OR REPLACE FUNCTION public.isnull(timestamp, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE OR REPLACE FUNCTION public.isnull(citext, citext) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE OR REPLACE FUNCTION public.isnull(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE OR REPLACE FUNCTION public.isnull(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2::text)';
-- ISNULL(intcol, textcol) is an int in T-SQL: the text is converted ('' is 0)
CREATE OR REPLACE FUNCTION public.isnull(integer, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, CASE WHEN trim($2) = '''' THEN 0 ELSE $2::integer END)';
CREATE OR REPLACE FUNCTION public.isnull(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, timestamp ''1900-01-01'' + $2 * interval ''1 day'')';
CREATE OR REPLACE FUNCTION public.isnull(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2 <> 0)';
DROP FUNCTION IF EXISTS public.isnull(text, numeric); DROP FUNCTION IF EXISTS public.isnull(numeric, text); DROP FUNCTION IF EXISTS public.isnull(timestamp, text);
-- a DATETIME holds whole 1/300 s (.000/.003/.007); a trigger rounds the DATETIME columns named by its arguments
CREATE OR REPLACE FUNCTION public.tsql_datetime(timestamp) RETURNS timestamp(3) LANGUAGE sql IMMUTABLE AS
  $$SELECT date_trunc('day', $1) + round(round(extract(epoch FROM $1 - date_trunc('day', $1)) * 300) / 0.3) * interval '1 millisecond'$$;
CREATE OR REPLACE FUNCTION public.tsql_datetime_cols() RETURNS trigger LANGUAGE plpgsql AS
  $$BEGIN NEW := jsonb_populate_record(NEW, (SELECT jsonb_object_agg(c, tsql_datetime((to_jsonb(NEW) ->> c)::timestamp)) FROM unnest(TG_ARGV) c)); RETURN NEW; END$$;
CREATE OR REPLACE FUNCTION public.getdate() RETURNS timestamp(3) LANGUAGE sql VOLATILE AS 'SELECT tsql_datetime(clock_timestamp()::timestamp)';
CREATE OR REPLACE FUNCTION public.sysdatetime() RETURNS timestamp LANGUAGE sql VOLATILE AS 'SELECT clock_timestamp()::timestamp';
CREATE OR REPLACE FUNCTION public.getutcdate() RETURNS timestamp(3) LANGUAGE sql VOLATILE AS 'SELECT tsql_datetime((clock_timestamp() AT TIME ZONE ''UTC'')::timestamp)';
CREATE OR REPLACE FUNCTION public.len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1, '' ''))';
CREATE OR REPLACE FUNCTION public.len(numeric) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length($1::text)';
CREATE OR REPLACE FUNCTION public.charindex(text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT strpos(lower($2), lower($1))';
CREATE OR REPLACE FUNCTION public.charindex(text, text, integer) RETURNS integer LANGUAGE sql IMMUTABLE AS
  'SELECT CASE WHEN strpos(lower(substr($2, greatest($3, 1))), lower($1)) = 0 THEN 0 ELSE strpos(lower(substr($2, greatest($3, 1))), lower($1)) + greatest($3, 1) - 1 END';
CREATE OR REPLACE FUNCTION public.year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(year FROM $1)::int';
CREATE OR REPLACE FUNCTION public.month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(month FROM $1)::int';
CREATE OR REPLACE FUNCTION public.day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT extract(day FROM $1)::int';
CREATE OR REPLACE FUNCTION public.stuff(text, integer, integer, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT overlay($1 placing coalesce($4, '''') from $2 for $3)';
CREATE OR REPLACE FUNCTION public.space(integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT repeat('' '', $1)';
CREATE OR REPLACE FUNCTION public.isnumeric(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $1 ~ ''^\s*[-+]?([0-9]+\.?[0-9]*|\.[0-9]+)([eE][-+]?[0-9]+)?\s*$'' THEN 1 ELSE 0 END';
CREATE OR REPLACE FUNCTION public.round(double precision, integer) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'SELECT round($1::numeric, $2)::float8';
CREATE OR REPLACE FUNCTION public.round(numeric, integer, integer) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT CASE WHEN $3 = 0 THEN round($1, $2) ELSE trunc($1, $2) END';
CREATE OR REPLACE FUNCTION public.square(double precision) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'SELECT $1 * $1';
CREATE OR REPLACE FUNCTION public.db_name() RETURNS citext LANGUAGE sql STABLE AS 'SELECT COALESCE((SELECT name FROM public._databases WHERE schema = current_schema()), current_schema())::citext';
CREATE OR REPLACE FUNCTION public.user_name() RETURNS citext LANGUAGE sql STABLE AS 'SELECT ''dbo''::citext';
CREATE OR REPLACE FUNCTION public.suser_sname() RETURNS citext LANGUAGE sql STABLE AS 'SELECT ''sa''::citext';
CREATE OR REPLACE FUNCTION public.host_name() RETURNS citext LANGUAGE sql STABLE AS 'SELECT ''localhost''::citext';
CREATE OR REPLACE FUNCTION public.scope_identity() RETURNS numeric LANGUAGE plpgsql VOLATILE AS
  'BEGIN RETURN lastval(); EXCEPTION WHEN OTHERS THEN RETURN NULL; END';
CREATE OR REPLACE FUNCTION public.ident_current(text) RETURNS numeric LANGUAGE plpgsql VOLATILE AS $$
DECLARE seq text; col text; v numeric;
BEGIN
  SELECT a.attname INTO col FROM pg_attribute a WHERE a.attrelid = to_regclass(lower(replace(replace(replace($1,'[',''),']',''),'dbo.','') COLLATE "und-x-icu")) AND a.attidentity <> '';
  IF col IS NULL THEN RETURN NULL; END IF;
  seq := pg_get_serial_sequence(lower(replace(replace(replace($1,'[',''),']',''),'dbo.','') COLLATE "und-x-icu"), col);
  EXECUTE 'SELECT last_value FROM ' || seq INTO v;
  RETURN v;
END $$;

-- text functions keep citext, so that their results still compare without case
CREATE OR REPLACE FUNCTION public.left(citext, integer) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT left($1::text, $2)::citext';
CREATE OR REPLACE FUNCTION public.right(citext, integer) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT right($1::text, $2)::citext';
CREATE OR REPLACE FUNCTION public.substring(citext, integer, integer) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT substring($1::text, $2, $3)::citext';
CREATE OR REPLACE FUNCTION public.ltrim(citext) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT ltrim($1::text)::citext';
CREATE OR REPLACE FUNCTION public.rtrim(citext) RETURNS citext LANGUAGE sql IMMUTABLE AS 'SELECT rtrim($1::text)::citext';
CREATE OR REPLACE FUNCTION public.replace(numeric, text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT replace($1::text, $2, $3)';
CREATE OR REPLACE FUNCTION public.tsql_catci(citext, citext) RETURNS citext LANGUAGE sql IMMUTABLE STRICT AS 'SELECT ($1::text || $2::text)::citext';

-- DATEPART / DATEADD / DATEDIFF / DATENAME with the part as text (the translator quotes it)
CREATE OR REPLACE FUNCTION public.datepart(text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
SELECT CASE lower($1 COLLATE "und-x-icu")
  WHEN 'year' THEN extract(year FROM $2) WHEN 'yy' THEN extract(year FROM $2) WHEN 'yyyy' THEN extract(year FROM $2)
  WHEN 'quarter' THEN extract(quarter FROM $2) WHEN 'qq' THEN extract(quarter FROM $2) WHEN 'q' THEN extract(quarter FROM $2)
  WHEN 'month' THEN extract(month FROM $2) WHEN 'mm' THEN extract(month FROM $2) WHEN 'm' THEN extract(month FROM $2)
  WHEN 'dayofyear' THEN extract(doy FROM $2) WHEN 'dy' THEN extract(doy FROM $2) WHEN 'y' THEN extract(doy FROM $2)
  WHEN 'day' THEN extract(day FROM $2) WHEN 'dd' THEN extract(day FROM $2) WHEN 'd' THEN extract(day FROM $2)
  WHEN 'week' THEN (extract(doy FROM $2)::int + extract(dow FROM date_trunc('year', $2))::int - 1) / 7 + 1
  WHEN 'wk' THEN (extract(doy FROM $2)::int + extract(dow FROM date_trunc('year', $2))::int - 1) / 7 + 1
  WHEN 'ww' THEN (extract(doy FROM $2)::int + extract(dow FROM date_trunc('year', $2))::int - 1) / 7 + 1
  WHEN 'weekday' THEN extract(dow FROM $2) + 1 WHEN 'dw' THEN extract(dow FROM $2) + 1
  WHEN 'hour' THEN extract(hour FROM $2) WHEN 'hh' THEN extract(hour FROM $2)
  WHEN 'minute' THEN extract(minute FROM $2) WHEN 'mi' THEN extract(minute FROM $2) WHEN 'n' THEN extract(minute FROM $2)
  WHEN 'second' THEN floor(extract(second FROM $2)) WHEN 'ss' THEN floor(extract(second FROM $2)) WHEN 's' THEN floor(extract(second FROM $2))
  WHEN 'millisecond' THEN floor(extract(milliseconds FROM $2))::int % 1000 WHEN 'ms' THEN floor(extract(milliseconds FROM $2))::int % 1000
  WHEN 'iso_week' THEN extract(week FROM $2) WHEN 'isowk' THEN extract(week FROM $2)
END::int $$;
CREATE OR REPLACE FUNCTION public.tsql_unit(text) RETURNS text LANGUAGE sql IMMUTABLE AS $$
SELECT CASE lower($1 COLLATE "und-x-icu") WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter'
  WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'dy' THEN 'day' WHEN 'y' THEN 'day'
  WHEN 'dayofyear' THEN 'day' WHEN 'weekday' THEN 'day' WHEN 'dw' THEN 'day' WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week'
  WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute' WHEN 'ss' THEN 'second' WHEN 's' THEN 'second'
  WHEN 'ms' THEN 'millisecond' ELSE lower($1 COLLATE "und-x-icu") END $$;
CREATE OR REPLACE FUNCTION public.dateadd(text, numeric, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
SELECT CASE tsql_unit($1)
  WHEN 'quarter' THEN $3 + make_interval(months => 3 * trunc($2)::int)
  WHEN 'millisecond' THEN $3 + trunc($2) * interval '1 millisecond'
  ELSE $3 + (trunc($2)::text || ' ' || tsql_unit($1))::interval END $$;
CREATE OR REPLACE FUNCTION public.datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $$
SELECT CASE tsql_unit($1)
  WHEN 'year' THEN extract(year FROM $3) - extract(year FROM $2)
  WHEN 'quarter' THEN (extract(year FROM $3) * 4 + extract(quarter FROM $3)) - (extract(year FROM $2) * 4 + extract(quarter FROM $2))
  WHEN 'month' THEN (extract(year FROM $3) * 12 + extract(month FROM $3)) - (extract(year FROM $2) * 12 + extract(month FROM $2))
  WHEN 'week' THEN ((date_trunc('day', $3)::date - extract(dow FROM $3)::int) - (date_trunc('day', $2)::date - extract(dow FROM $2)::int)) / 7
  WHEN 'day' THEN $3::date - $2::date
  WHEN 'hour' THEN floor(extract(epoch FROM date_trunc('hour', $3)) - extract(epoch FROM date_trunc('hour', $2))) / 3600
  WHEN 'minute' THEN floor(extract(epoch FROM date_trunc('minute', $3)) - extract(epoch FROM date_trunc('minute', $2))) / 60
  WHEN 'second' THEN floor(extract(epoch FROM date_trunc('second', $3)) - extract(epoch FROM date_trunc('second', $2)))
  WHEN 'millisecond' THEN floor((extract(epoch FROM $3) - extract(epoch FROM $2)) * 1000)
END::int $$;
CREATE OR REPLACE FUNCTION public.datename(text, timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS $$
SELECT CASE tsql_unit($1) WHEN 'month' THEN trim(to_char($2, 'FMMonth')) WHEN 'day' THEN
  CASE WHEN lower($1 COLLATE "und-x-icu") IN ('weekday', 'dw') THEN trim(to_char($2, 'FMDay')) ELSE datepart($1, $2)::text END
  ELSE datepart($1, $2)::text END $$;

-- CONVERT(type, value, style)
CREATE OR REPLACE FUNCTION public.tsql_style(timestamp, integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$
SELECT to_char($1, CASE $2
  WHEN 1 THEN 'MM/DD/YY' WHEN 101 THEN 'MM/DD/YYYY' WHEN 2 THEN 'YY.MM.DD' WHEN 102 THEN 'YYYY.MM.DD'
  WHEN 3 THEN 'DD/MM/YY' WHEN 103 THEN 'DD/MM/YYYY' WHEN 4 THEN 'DD.MM.YY' WHEN 104 THEN 'DD.MM.YYYY'
  WHEN 5 THEN 'DD-MM-YY' WHEN 105 THEN 'DD-MM-YYYY' WHEN 8 THEN 'HH24:MI:SS' WHEN 108 THEN 'HH24:MI:SS'
  WHEN 10 THEN 'MM-DD-YY' WHEN 110 THEN 'MM-DD-YYYY' WHEN 11 THEN 'YY/MM/DD' WHEN 111 THEN 'YYYY/MM/DD'
  WHEN 12 THEN 'YYMMDD' WHEN 112 THEN 'YYYYMMDD' WHEN 114 THEN 'HH24:MI:SS:MS' WHEN 20 THEN 'YYYY-MM-DD HH24:MI:SS'
  WHEN 120 THEN 'YYYY-MM-DD HH24:MI:SS' WHEN 21 THEN 'YYYY-MM-DD HH24:MI:SS.MS' WHEN 121 THEN 'YYYY-MM-DD HH24:MI:SS.MS'
  WHEN 23 THEN 'YYYY-MM-DD' WHEN 126 THEN 'YYYY-MM-DD"T"HH24:MI:SS.MS' ELSE 'YYYY-MM-DD HH24:MI:SS' END) $$;
CREATE OR REPLACE FUNCTION public.tsql_style(numeric, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1::text';
CREATE OR REPLACE FUNCTION public.tsql_style(double precision, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1::text';
CREATE OR REPLACE FUNCTION public.tsql_style(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT $1';
CREATE OR REPLACE FUNCTION public.tsql_todate(text, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $$
SELECT CASE WHEN $2 IN (101, 1) THEN to_timestamp($1, 'MM/DD/YYYY')::timestamp
  WHEN $2 IN (103, 3, 104, 4, 105, 5) THEN to_timestamp($1, 'DD.MM.YYYY HH24:MI:SS')::timestamp
  WHEN $2 IN (112, 12) THEN to_timestamp($1, 'YYYYMMDD')::timestamp
  ELSE $1::timestamp END $$;
CREATE OR REPLACE FUNCTION public.tsql_todate(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1';

-- creates an operator unless it is there (each start-up runs this file again)
CREATE OR REPLACE FUNCTION public.tsql_op(op text, l text, r text, fn text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = op AND oprleft = l::regtype AND oprright = r::regtype AND oprnamespace = 'public'::regnamespace) THEN
    EXECUTE format('CREATE OPERATOR public.%s (LEFTARG = %s, RIGHTARG = %s, FUNCTION = public.%s)', op, l, r, fn);
  END IF;
END $$;

-- string + string, and the silent conversions T-SQL makes between text and numbers/dates
CREATE OR REPLACE FUNCTION public.tsql_cat(text, text) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS 'SELECT $1 || $2';
CREATE OR REPLACE FUNCTION public.tsql_addnum(text, numeric) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT trim($1)::numeric + $2';
CREATE OR REPLACE FUNCTION public.tsql_numadd(numeric, text) RETURNS numeric LANGUAGE sql IMMUTABLE AS 'SELECT $1 + trim($2)::numeric';
CREATE OR REPLACE FUNCTION public.tsql_dayadd(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 + $2 * interval ''1 day''';
CREATE OR REPLACE FUNCTION public.tsql_daysub(timestamp, numeric) RETURNS timestamp LANGUAGE sql IMMUTABLE AS 'SELECT $1 - $2 * interval ''1 day''';
DO $$
DECLARE t text; op text; fn text;
BEGIN
  PERFORM tsql_op('+', 'text', 'text', 'tsql_cat'); PERFORM tsql_op('+', 'text', 'numeric', 'tsql_addnum');
  PERFORM tsql_op('+', 'numeric', 'text', 'tsql_numadd'); PERFORM tsql_op('+', 'timestamp', 'numeric', 'tsql_dayadd');
  PERFORM tsql_op('-', 'timestamp', 'numeric', 'tsql_daysub');
  -- text compared with a number compares numbers (T-SQL converts the text; '' is 0)
  FOREACH t IN ARRAY ARRAY['integer', 'bigint', 'numeric'] LOOP
    FOREACH op IN ARRAY ARRAY['=', '<>', '<', '>', '<=', '>='] LOOP
      fn := 'tsql_cmp_' || t || '_' || (CASE op WHEN '=' THEN 'eq' WHEN '<>' THEN 'ne' WHEN '<' THEN 'lt' WHEN '>' THEN 'gt' WHEN '<=' THEN 'le' ELSE 'ge' END);
      EXECUTE format('CREATE OR REPLACE FUNCTION public.%s(citext, %s) RETURNS boolean LANGUAGE sql IMMUTABLE AS ''SELECT COALESCE(NULLIF(trim($1), ''''''''), ''''0'''')::numeric %s $2''', fn, t, op);
      EXECUTE format('CREATE OR REPLACE FUNCTION public.%s_r(%s, citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS ''SELECT $1 %s COALESCE(NULLIF(trim($2), ''''''''), ''''0'''')::numeric''', fn, t, op);
      PERFORM tsql_op(op, 'citext', t, fn); PERFORM tsql_op(op, t, 'citext', fn || '_r');
    END LOOP;
  END LOOP;
END $$;

-- datetime LIKE 'pattern' compares the date's text
CREATE OR REPLACE FUNCTION public.tsql_datelike(timestamp, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::text ILIKE $2';
CREATE OR REPLACE FUNCTION public.tsql_datenotlike(timestamp, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::text NOT ILIKE $2';
CREATE OR REPLACE FUNCTION public.tsql_datelike2(timestamp, timestamp) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::text ILIKE $2::text';
-- text assigned to a number, date or bit column converts, as T-SQL does
DO $$
DECLARE src text; dst text;
BEGIN
  PERFORM tsql_op('~~*', 'timestamp', 'text', 'tsql_datelike'); PERFORM tsql_op('!~~*', 'timestamp', 'text', 'tsql_datenotlike');
  PERFORM tsql_op('~~*', 'timestamp', 'timestamp', 'tsql_datelike2');
  FOREACH src IN ARRAY ARRAY['text', 'citext'] LOOP
    FOREACH dst IN ARRAY ARRAY['numeric', 'integer', 'bigint', 'smallint', 'timestamp without time zone', 'date', 'boolean', 'double precision'] LOOP
      IF NOT EXISTS (SELECT 1 FROM pg_cast WHERE castsource = src::regtype AND casttarget = dst::regtype) THEN
        IF dst IN ('integer', 'bigint', 'smallint') THEN -- '' converts to 0 for an integer column
          EXECUTE format('CREATE OR REPLACE FUNCTION public.tsql_to%s(text) RETURNS %1$s LANGUAGE sql IMMUTABLE STRICT AS $f$SELECT COALESCE(NULLIF(trim($1), ''''), ''0'')::varchar::%1$s$f$', dst);
          EXECUTE format('CREATE CAST (%s AS %s) WITH FUNCTION public.tsql_to%2$s(text) AS ASSIGNMENT', src, dst);
        ELSE EXECUTE format('CREATE CAST (%s AS %s) WITH INOUT AS ASSIGNMENT', src, dst); END IF;
      END IF;
    END LOOP;
  END LOOP;
END $$;

SELECT tsql_op('+', 'citext', 'citext', 'tsql_catci');
-- numbers convert to integers by truncation, as in T-SQL (PostgreSQL rounds)
DO $$
DECLARE src text; dst text;
BEGIN
  FOREACH src IN ARRAY ARRAY['numeric', 'float8', 'float4'] LOOP
    FOREACH dst IN ARRAY ARRAY['int2', 'int4', 'int8'] LOOP
      EXECUTE format('CREATE OR REPLACE FUNCTION public.tsql_%s(%s) RETURNS %1$s LANGUAGE sql IMMUTABLE STRICT AS ''SELECT pg_catalog.%1$s(trunc($1))''', dst, src);
      UPDATE pg_cast SET castfunc = format('public.tsql_%s(%s)', dst, src)::regprocedure WHERE castsource = src::regtype AND casttarget = dst::regtype;
    END LOOP;
  END LOOP;
END $$;

-- catalog: databases are schemas; objects of the current database are those of its schema
CREATE OR REPLACE FUNCTION public.tsql_dbid(text) RETURNS integer LANGUAGE sql STABLE AS $$
SELECT CASE lower($1 COLLATE "und-x-icu") WHEN 'master' THEN 1 WHEN 'tempdb' THEN 2 WHEN 'model' THEN 3 WHEN 'msdb' THEN 4
  ELSE (SELECT oid::int FROM pg_namespace WHERE nspname = lower($1 COLLATE "und-x-icu")) END $$;
CREATE OR REPLACE VIEW sys.databases AS
  SELECT COALESCE((SELECT d.name FROM public._databases d WHERE d.schema = n.nspname), n.nspname)::citext AS name, tsql_dbid(n.nspname) AS database_id, now()::timestamp(3) AS create_date,
         0::smallint AS state, 'ONLINE'::citext AS state_desc, 150::smallint AS compatibility_level, 0::smallint AS user_access
  FROM pg_namespace n WHERE n.nspname NOT LIKE 'pg\_%' AND n.nspname NOT LIKE 'bak:%' AND n.nspname NOT IN ('information_schema', 'public', 'sys');
CREATE OR REPLACE VIEW sys.sysdatabases AS SELECT name, database_id::smallint AS dbid, create_date AS crdate, name AS filename FROM sys.databases;
CREATE OR REPLACE VIEW sys.master_files AS
  SELECT database_id, 1 AS file_id, 0::smallint AS type, name AS name, ('C:\Program Files\Microsoft SQL Server\MSSQL15.SQLEXPRESS\MSSQL\DATA\' || name || '.mdf')::citext AS physical_name FROM sys.databases
  UNION ALL
  SELECT database_id, 2, 1::smallint, (name || '_log')::citext, ('C:\Program Files\Microsoft SQL Server\MSSQL15.SQLEXPRESS\MSSQL\DATA\' || name || '_log.ldf')::citext FROM sys.databases;
CREATE OR REPLACE VIEW sys.sysfiles AS
  SELECT file_id::smallint AS fileid, name, physical_name AS filename FROM sys.master_files WHERE database_id = tsql_dbid(current_schema());
CREATE OR REPLACE VIEW sys.database_files AS
  SELECT file_id, type, name, physical_name FROM sys.master_files WHERE database_id = tsql_dbid(current_schema());
CREATE OR REPLACE VIEW sys.objects AS
  SELECT c.relname::citext AS name, c.oid::int AS object_id, (CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END)::citext AS type,
         (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'USER_TABLE' END)::citext AS type_desc, 1 AS schema_id, 0 AS parent_object_id,
         now()::timestamp(3) AS create_date, now()::timestamp(3) AS modify_date
  FROM pg_class c WHERE c.relnamespace = current_schema()::regnamespace AND c.relkind IN ('r', 'v', 'p')
  UNION ALL
  SELECT p.name::citext, abs(hashtext(p.db || '.' || p.name)), 'P'::citext, 'SQL_STORED_PROCEDURE'::citext, 1, 0, now()::timestamp(3), now()::timestamp(3)
  FROM public._procs p WHERE p.db = current_schema()
  UNION ALL
  SELECT f.proname::citext, f.oid::int, 'FN'::citext, 'SQL_SCALAR_FUNCTION'::citext, 1, 0, now()::timestamp(3), now()::timestamp(3)
  FROM pg_proc f WHERE f.pronamespace = current_schema()::regnamespace AND f.prorettype <> 'trigger'::regtype
  UNION ALL
  SELECT t.tgname::citext, t.oid::int, 'TR'::citext, 'SQL_TRIGGER'::citext, 1, t.tgrelid::int, now()::timestamp(3), now()::timestamp(3)
  FROM pg_trigger t JOIN pg_class c ON c.oid = t.tgrelid WHERE NOT t.tgisinternal AND t.tgname NOT LIKE 'tsql\_datetime%' AND c.relnamespace = current_schema()::regnamespace;
CREATE OR REPLACE VIEW sys.sysobjects AS
  SELECT name, object_id AS id, type AS xtype, type, parent_object_id AS parent_obj, 1 AS uid, create_date AS crdate FROM sys.objects;
CREATE OR REPLACE VIEW sys.tables AS SELECT name, object_id, schema_id, create_date, modify_date FROM sys.objects WHERE type = 'U';
CREATE OR REPLACE VIEW sys.views AS SELECT name, object_id, schema_id FROM sys.objects WHERE type = 'V';
CREATE OR REPLACE VIEW sys.procedures AS SELECT name, object_id, schema_id FROM sys.objects WHERE type = 'P';
CREATE OR REPLACE VIEW sys.triggers AS SELECT name, object_id, parent_object_id AS parent_id FROM sys.objects WHERE type = 'TR';
CREATE OR REPLACE VIEW sys.columns AS
  SELECT a.attrelid::int AS object_id, a.attname::citext AS name, a.attnum::int AS column_id, NOT a.attnotnull AS is_nullable,
         (a.attidentity <> '') AS is_identity, a.atttypid::int AS system_type_id
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
  WHERE c.relnamespace = current_schema()::regnamespace AND a.attnum > 0 AND NOT a.attisdropped;
CREATE OR REPLACE VIEW sys.syscolumns AS SELECT name, object_id AS id, column_id::smallint AS colid FROM sys.columns;
CREATE OR REPLACE VIEW sys.is_tables AS
  SELECT current_schema()::citext AS table_catalog, 'dbo'::citext AS table_schema, c.relname::citext AS table_name,
         (CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'BASE TABLE' END)::citext AS table_type
  FROM pg_class c WHERE c.relnamespace = current_schema()::regnamespace AND c.relkind IN ('r', 'v', 'p');
CREATE OR REPLACE VIEW sys.is_columns AS
  SELECT current_schema()::citext AS table_catalog, 'dbo'::citext AS table_schema, c.relname::citext AS table_name, a.attname::citext AS column_name,
         a.attnum::int AS ordinal_position, (CASE WHEN a.attnotnull THEN 'NO' ELSE 'YES' END)::citext AS is_nullable,
         format_type(a.atttypid, a.atttypmod)::citext AS data_type, NULLIF(a.atttypmod - 4, -5) AS character_maximum_length
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
  WHERE c.relnamespace = current_schema()::regnamespace AND c.relkind IN ('r', 'v') AND a.attnum > 0 AND NOT a.attisdropped;
CREATE OR REPLACE VIEW sys.is_routines AS
  SELECT name AS routine_name, (CASE type WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END)::citext AS routine_type, 'dbo'::citext AS routine_schema
  FROM sys.objects WHERE type IN ('P', 'FN');
CREATE OR REPLACE VIEW sys.schemas AS SELECT 'dbo'::citext AS name, 1 AS schema_id;

CREATE OR REPLACE FUNCTION public.object_id(text, text DEFAULT NULL) RETURNS integer LANGUAGE plpgsql STABLE AS $$
DECLARE parts text[]; nm text; dbn text; r integer;
BEGIN
  parts := string_to_array(replace(replace($1, '[', ''), ']', ''), '.');
  nm := lower(parts[array_length(parts, 1)] COLLATE "und-x-icu");
  dbn := CASE WHEN array_length(parts, 1) >= 3 AND parts[1] <> '' THEN lower(parts[1] COLLATE "und-x-icu") ELSE current_schema() END;
  IF left(nm, 1) = '#' THEN RETURN (SELECT c.oid::int FROM pg_class c WHERE c.relname = nm AND c.relnamespace = pg_my_temp_schema()); END IF;
  SELECT c.oid::int INTO r FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
    WHERE n.nspname = dbn AND c.relname = nm AND c.relkind IN ('r', 'v', 'p') AND ($2 IS NULL OR upper(trim($2)) IN ('U', 'V'));
  IF r IS NOT NULL THEN RETURN r; END IF;
  IF EXISTS (SELECT 1 FROM public._procs p WHERE p.db = dbn AND p.name = nm) AND ($2 IS NULL OR upper(trim($2)) = 'P') THEN RETURN abs(hashtext(dbn || '.' || nm)); END IF;
  SELECT f.oid::int INTO r FROM pg_proc f JOIN pg_namespace n ON n.oid = f.pronamespace WHERE n.nspname = dbn AND f.proname = nm LIMIT 1;
  IF r IS NOT NULL THEN RETURN r; END IF;
  SELECT t.oid::int INTO r FROM pg_trigger t JOIN pg_class c ON c.oid = t.tgrelid JOIN pg_namespace n ON n.oid = c.relnamespace
    WHERE n.nspname = dbn AND t.tgname = nm LIMIT 1;
  RETURN r;
END $$;
CREATE OR REPLACE FUNCTION public.objectproperty(integer, text) RETURNS integer LANGUAGE sql STABLE AS $$
SELECT CASE lower($2 COLLATE "und-x-icu")
  WHEN 'isusertable' THEN (SELECT count(*)::int FROM pg_class WHERE oid = $1::oid AND relkind IN ('r', 'p'))
  WHEN 'istable' THEN (SELECT count(*)::int FROM pg_class WHERE oid = $1::oid AND relkind IN ('r', 'p'))
  WHEN 'isview' THEN (SELECT count(*)::int FROM pg_class WHERE oid = $1::oid AND relkind = 'v')
  WHEN 'isprocedure' THEN (SELECT count(*)::int FROM sys.objects WHERE object_id = $1 AND type = 'P')
  WHEN 'istrigger' THEN (SELECT count(*)::int FROM pg_trigger WHERE oid = $1::oid)
  WHEN 'isscalarfunction' THEN (SELECT count(*)::int FROM pg_proc WHERE oid = $1::oid)
  ELSE 0 END $$;
CREATE OR REPLACE FUNCTION public.db_id(text DEFAULT NULL) RETURNS integer LANGUAGE sql STABLE AS 'SELECT tsql_dbid(coalesce($1, current_schema()))';
CREATE OR REPLACE FUNCTION public.col_length(text, text) RETURNS integer LANGUAGE sql STABLE AS $$
SELECT CASE WHEN a.attlen > 0 THEN a.attlen::int ELSE 8000 END FROM pg_attribute a
 WHERE a.attrelid = public.object_id($1)::oid AND a.attname = lower($2 COLLATE "und-x-icu") AND NOT a.attisdropped $$;
