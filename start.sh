#!/usr/bin/env bash
# Starts the application at http://127.0.0.1:8080/ ("./start.sh stop" stops it).
set -euo pipefail
. "$(dirname "$0")/scripts/services.sh"
if [ "${1:-}" = stop ]; then stop_all; exit 0; fi
stop_all
start_mariadb
load_database
start_sqlserver
start_web
echo "started: http://127.0.0.1:$WEB_PORT/"
