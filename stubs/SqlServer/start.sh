#!/usr/bin/env bash
# Starts the SQL Server stand-in (it stands in for SQL Server; see README.md): PostgreSQL, the role
# and database of settings.conf with schema.sql loaded, then the TDS server on 127.0.0.1:PORT.
# Idempotent: whatever already runs is left running. Run as root (CI and developers are root).
# Usage: stubs/SqlServer/start.sh [settings-file]
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
SETTINGS="$(realpath "${1:-$HERE/settings.conf}")"
RUN="$HERE/.run"
mkdir -p "$RUN"

setting() { # setting NAME DEFAULT
  local v
  v="$(sed -n "s/^[[:space:]]*$1[[:space:]]*=[[:space:]]*//p" "$SETTINGS" | tail -n 1 | tr -d '\r')"
  echo "${v:-$2}"
}
LISTEN="$(setting LISTEN 127.0.0.1)"; PORT="$(setting PORT 1433)"
SA_USER="$(setting SA_USER sa)"; SA_PASSWORD="$(setting SA_PASSWORD GtsStandIn2024)"
DATABASE="$(setting DATABASE GTS)"; PG_HOST="$(setting PG_HOST 127.0.0.1)"; PG_PORT="$(setting PG_PORT 5432)"

port_answers() { (exec 3<>"/dev/tcp/$1/$2") 2>/dev/null; }

# 1. PostgreSQL
if ! command -v pg_ctlcluster >/dev/null 2>&1; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql >/dev/null
fi
if ! port_answers "$PG_HOST" "$PG_PORT"; then
  read -r VER CLUSTER < <(pg_lsclusters -h | awk -v p="$PG_PORT" '$3 == p {print $1, $2; exit}')
  if [ -z "${VER:-}" ]; then
    VER="$(ls /usr/lib/postgresql | sort -n | tail -n 1)"; CLUSTER=main
    pg_createcluster -p "$PG_PORT" "$VER" "$CLUSTER" >/dev/null
  fi
  pg_ctlcluster "$VER" "$CLUSTER" start || service postgresql start
fi
for _ in $(seq 1 60); do pg_isready -q -h "$PG_HOST" -p "$PG_PORT" && break; sleep 0.5; done
pg_isready -q -h "$PG_HOST" -p "$PG_PORT" || { echo "start.sh: PostgreSQL does not answer on $PG_HOST:$PG_PORT" >&2; exit 1; }

# 2. Role (the SQL login) and database
SQL_USER="${SA_USER//\'/\'\'}"; SQL_PW="${SA_PASSWORD//\'/\'\'}"; SQL_DB="${DATABASE//\'/\'\'}"
printf '%s\n' "select format('create role %I login', '$SQL_USER') where not exists (select 1 from pg_roles where rolname = '$SQL_USER') \\gexec" \
  "select format('alter role %I password %L', '$SQL_USER', '$SQL_PW') \\gexec" \
  "select format('create database %I owner %I encoding ''UTF8'' template template0', '$SQL_DB', '$SQL_USER') where not exists (select 1 from pg_database where datname = '$SQL_DB') \\gexec" \
  "select format('alter database %I set search_path = dbo, public', '$SQL_DB') \\gexec" \
  | (cd / && su postgres -c "psql -X -q -v ON_ERROR_STOP=1 -p '$PG_PORT' -d postgres")

# 3. Schema (idempotent), loaded as the login so it owns the objects
PGPASSWORD="$SA_PASSWORD" psql -X -q -v ON_ERROR_STOP=1 -h "$PG_HOST" -p "$PG_PORT" -U "$SA_USER" -d "$DATABASE" \
  -c 'set client_min_messages = warning' -f "$HERE/schema.sql"

# 4. Build the stand-in when its sources are newer than the build
DLL="$RUN/bin/SqlServerStandIn.dll"
if [ ! -f "$DLL" ] || [ -n "$(find "$HERE" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$DLL" -print -quit)" ]; then
  dotnet build "$HERE/SqlServerStandIn.csproj" -c Release -o "$RUN/bin" -nologo -v quiet -clp:ErrorsOnly >"$RUN/build.log" 2>&1 \
    || { cat "$RUN/build.log" >&2; echo "start.sh: build failed" >&2; exit 1; }
fi

# 5. Start it in the background unless something already answers on the port
if port_answers "$LISTEN" "$PORT"; then
  echo "SQL Server stand-in already answers on $LISTEN:$PORT"
  exit 0
fi
setsid nohup dotnet "$DLL" "$SETTINGS" >>"$RUN/standin.log" 2>&1 < /dev/null &
echo $! >"$RUN/standin.pid"
for _ in $(seq 1 100); do
  port_answers "$LISTEN" "$PORT" && { echo "SQL Server stand-in answers on $LISTEN:$PORT (pid $(cat "$RUN/standin.pid"), log $RUN/standin.log)"; exit 0; }
  kill -0 "$(cat "$RUN/standin.pid")" 2>/dev/null || break
  sleep 0.3
done
echo "start.sh: the stand-in did not come up on $LISTEN:$PORT" >&2
tail -n 20 "$RUN/standin.log" >&2
exit 1
