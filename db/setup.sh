#!/bin/bash
# Starts and prepares the local PostgreSQL 15 server the program uses, safe to run again:
#   db/setup.sh                          its own cluster in <base>/DB_IMAS2009/data, the login role
#                                        "sa", the system database IFSSYS and the unit database
#                                        IMAS_DONVI01 (created when missing), and the settings the
#                                        program reads from Mono's registry (run as root)
#   db/setup.sh --create-db NAME unit|system
#                                        (re)creates database NAME from db/unit.sql or db/system.sql
#                                        and its rows (unit-rows.sql / system-rows.sql)
#                                        on the running server (for tests)
# Settings: IMAS_BASE (default /var/lib/imas), IMAS_PORT (default 5432).
set -e

BASE="${IMAS_BASE:-/var/lib/imas}"
PORT="${IMAS_PORT:-5432}"
PGBIN=/usr/lib/postgresql/15/bin
DATA="$BASE/DB_IMAS2009/data"
DIR="$(cd "$(dirname "$0")" && pwd)"
SYS_DB=IFSSYS
UNIT_DB=IMAS_DONVI01

sa_psql() {
    PGOPTIONS="-c client_min_messages=warning" psql -h 127.0.0.1 -p "$PORT" -U sa -X -q -v ON_ERROR_STOP=1 "$@"
}

# create_db NAME unit|system: drops NAME if it exists and loads it from its SQL file.
create_db() {
    local name="$1" file="$DIR/$2.sql"
    [ -f "$file" ] || { echo "setup.sh: no schema $file" >&2; exit 2; }
    sa_psql -d postgres -c "DROP DATABASE IF EXISTS \"$name\" WITH (FORCE)"
    sa_psql -d postgres -c "CREATE DATABASE \"$name\" TEMPLATE template0 ENCODING 'UTF8'"
    local rows="$DIR/$2-rows.sql"
    if ! sa_psql -d "$name" -1 -f "$file" $([ -f "$rows" ] && echo -f "$rows") >/dev/null; then
        sa_psql -d postgres -c "DROP DATABASE IF EXISTS \"$name\""
        echo "setup.sh: loading $file into $name failed" >&2
        exit 1
    fi
}

if [ "$1" = "--create-db" ]; then
    [ -n "$2" ] && [ "$3" = unit -o "$3" = system ] || { echo "usage: $0 --create-db NAME unit|system" >&2; exit 2; }
    create_db "$2" "$3"
    exit 0
fi

[ "$(id -u)" = 0 ] || { echo "setup.sh: run as root (it prepares the server as the postgres user)" >&2; exit 2; }
cd /
as_postgres() { runuser -u postgres -- "$@"; }

# Debian's own cluster must not hold the port.
if command -v pg_lsclusters >/dev/null; then
    pg_lsclusters -h | while read -r ver name port status _; do
        if [ "$port" = "$PORT" ] && [ "${status#online}" != "$status" ]; then
            pg_ctlcluster "$ver" "$name" stop
        fi
    done
fi

# The cluster, in the folder the program looks at (frmMain.initStatusService, frmGetFolderDataRoot).
mkdir -p "$BASE/DB_IMAS2009"
chown postgres:postgres "$BASE/DB_IMAS2009"
if [ ! -f "$DATA/PG_VERSION" ]; then
    as_postgres "$PGBIN/initdb" -D "$DATA" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
fi

# The port line is set in place and the file gets Windows line ends: initStatusService counts
# lines with one Read and one ReadLine each and takes the port from the first "ort = " line
# after line 57 (PostgreSQL reads a \r as a space). The server listens on this machine only and
# trusts it, so both passwords the code names for "sa" are accepted. The server's log goes to
# pg_log and pg_xlog names the write-ahead log: the folders frmGetFolderDataRoot archives.
conf="$DATA/postgresql.conf"
sed -i -E "s/^#?port = [0-9]+/port = $PORT/" "$conf"
sed -i -E "s/^#?listen_addresses = '[^']*'/listen_addresses = '127.0.0.1'/" "$conf"
sed -i -E "s/^#?logging_collector = (on|off)/logging_collector = on/" "$conf"
sed -i -E "s/^#?log_directory = '[^']*'/log_directory = 'pg_log'/" "$conf"
# Dates the program writes as text are day/month/year, as the regional settings it sets (Program.Main).
sed -i -E "s/^#?datestyle = '[^']*'/datestyle = 'iso, dmy'/" "$conf"
sed -i 's/\r*$/\r/' "$conf"
cat > "$DATA/pg_hba.conf" <<'EOF'
# TYPE  DATABASE     USER  ADDRESS        METHOD
local   all          all                  trust
host    all          all   127.0.0.1/32   trust
host    all          all   ::1/128        trust
local   replication  all                  trust
host    replication  all   127.0.0.1/32   trust
host    replication  all   ::1/128        trust
EOF
chown postgres:postgres "$DATA/pg_hba.conf"
[ -e "$DATA/pg_xlog" ] || as_postgres ln -s pg_wal "$DATA/pg_xlog"

if as_postgres "$PGBIN/pg_ctl" -D "$DATA" status >/dev/null; then
    if [ "$(psql -h 127.0.0.1 -p "$PORT" -U postgres -X -At -c 'SHOW port' 2>/dev/null)" = "$PORT" ]; then
        as_postgres "$PGBIN/pg_ctl" -D "$DATA" reload >/dev/null
    else
        as_postgres "$PGBIN/pg_ctl" -D "$DATA" -w -l "$BASE/DB_IMAS2009/pg_ctl.log" restart >/dev/null
    fi
else
    as_postgres "$PGBIN/pg_ctl" -D "$DATA" -w -l "$BASE/DB_IMAS2009/pg_ctl.log" start >/dev/null
fi

# The login role of the program.
psql -h 127.0.0.1 -p "$PORT" -U postgres -X -q -v ON_ERROR_STOP=1 -d postgres -c \
    "DO \$\$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'sa') THEN CREATE ROLE sa LOGIN SUPERUSER; END IF; END \$\$"

for db in "$SYS_DB:system" "$UNIT_DB:unit"; do
    name="${db%%:*}"
    if [ -z "$(sa_psql -d postgres -At -c "SELECT 1 FROM pg_database WHERE datname = '$name'")" ]; then
        create_db "$name" "${db#*:}"
    fi
done

# Settings the program reads from HKLM, in Mono's registry (one values.xml per key, the key
# path in lower case). reg_set KEY NAME=VALUE ... writes all values of that key.
reg_set() {
    local key="$1" dir="/etc/mono/registry/LocalMachine/$(echo "$1" | tr 'A-Z\\' 'a-z/')"
    shift
    mkdir -p "$dir"
    {
        echo "<values>"
        for pair in "$@"; do
            value="$(printf '%s' "${pair#*=}" | sed -e 's/&/\&amp;/g' -e 's/</\&lt;/g' -e 's/>/\&gt;/g')"
            printf '<value name="%s"\ntype="string">%s</value>\n' "${pair%%=*}" "$value"
        done
        echo "</values>"
    } > "$dir/values.xml"
}
reg_set 'SOFTWARE\IMAS2009' "Parth=$BASE"
# The archiver's folder for frmGetFolderDataRoot: the stand-in in stubs/WinRAR.
reg_set 'SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\WinRAR.exe' "Path=$(dirname "$DIR")/stubs/WinRAR"

echo "PostgreSQL 15 on 127.0.0.1:$PORT, data $DATA, role sa; databases $SYS_DB, $UNIT_DB"
