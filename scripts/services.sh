#!/usr/bin/env bash
# Starts and stops the parts the application runs on: MariaDB, the SQL Server replacement
# (stubs/SqlServer), the FastCGI host and nginx. Sourced by start.sh and .ci/run.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
RUN=${RUN_DIR:-$ROOT/.run}
WEBROOT=$ROOT/BELDAVIK.InventoryManagement.Presentation/src
DBDIR=$ROOT/BELDAVIK.InventoryManagement.Presentation/db
MYSQL_PORT=${MYSQL_PORT:-3307}
TDS_PORT=${TDS_PORT:-14330}
WEB_PORT=${WEB_PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
export MONO_IOMAP=all

mysql_cmd() { mariadb --protocol=socket --socket="$RUN/mysql.sock" -uroot "$@"; }

wait_port() { # host port seconds
    for _ in $(seq 1 "$3"); do
        (exec 3<>"/dev/tcp/$1/$2") 2>/dev/null && return 0
        sleep 1
    done
    echo "nothing listens on $1:$2" >&2; return 1
}

start_mariadb() {
    mkdir -p "$RUN"
    if [ ! -d "$RUN/mysql/mysql" ]; then
        mariadb-install-db --no-defaults --datadir="$RUN/mysql" --user="$(id -un)" \
            --auth-root-authentication-method=normal --skip-test-db >"$RUN/mariadb-install.log" 2>&1
    fi
    mariadbd --no-defaults --datadir="$RUN/mysql" --socket="$RUN/mysql.sock" --pid-file="$RUN/mysql.pid" \
        --port="$MYSQL_PORT" --bind-address=127.0.0.1 --user="$(id -un)" --lower-case-table-names=1 \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        --log-error="$RUN/mariadb.log" >/dev/null 2>&1 &
    wait_port 127.0.0.1 "$MYSQL_PORT" 60
}

# Loads the schema, the procedures and the reference rows into a new database IMS.
load_database() {
    mysql_cmd -e "DROP DATABASE IF EXISTS IMS; CREATE DATABASE IMS CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
        CREATE USER IF NOT EXISTS 'ims'@'127.0.0.1' IDENTIFIED BY 'ims'; GRANT ALL ON *.* TO 'ims'@'127.0.0.1';"
    for f in "$DBDIR"/*.sql; do
        [ -e "$f" ] || continue
        mysql_cmd IMS <"$f" || { echo "loading $f failed" >&2; return 1; }
    done
}

# The SQL Server replacement that Mono's SqlClient talks to (stubs/SqlServer).
start_sqlserver() {
    dotnet "$ROOT/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" --port "$TDS_PORT" \
        --mysql "Server=127.0.0.1;Port=$MYSQL_PORT;User ID=ims;Password=ims" >"$RUN/sqlserver.log" 2>&1 &
    echo $! >"$RUN/sqlserver.pid"
    wait_port 127.0.0.1 "$TDS_PORT" 60
}

# fastcgi-mono-server4 serving the web root, behind nginx on 127.0.0.1:$WEB_PORT.
start_web() {
    mkdir -p "$RUN/tmp"
    fastcgi-mono-server4 --applications=/:"$WEBROOT" --socket=tcp:127.0.0.1:"$FCGI_PORT" \
        >"$RUN/fastcgi.log" 2>&1 &
    echo $! >"$RUN/fastcgi.pid"
    nginx -p "$RUN" -c "$ROOT/scripts/nginx.conf"
    wait_port 127.0.0.1 "$WEB_PORT" 30
}

stop_all() {
    [ -f "$RUN/nginx.pid" ] && nginx -p "$RUN" -c "$ROOT/scripts/nginx.conf" -s stop 2>/dev/null
    for p in fastcgi sqlserver; do
        [ -f "$RUN/$p.pid" ] && kill "$(cat "$RUN/$p.pid")" 2>/dev/null
        rm -f "$RUN/$p.pid"
    done
    [ -f "$RUN/mysql.pid" ] && kill "$(cat "$RUN/mysql.pid")" 2>/dev/null
    sleep 1
}
