#!/usr/bin/env bash
# Builds the page and serves it at http://127.0.0.1:8080/resumen_bc.aspx until interrupted.
set -euo pipefail
cd "$(dirname "$0")/.."
RUN="$PWD/.run/start" WEB="$PWD/web" HTTP_PORT=8080 DB_PORT=3307 FCGI_PORT=9000
source scripts/stack.sh

build
trap stop_stack EXIT
trap 'exit 130' INT TERM
start_stack
echo "Serving http://127.0.0.1:$HTTP_PORT/resumen_bc.aspx (MariaDB on 127.0.0.1:$DB_PORT; logs in .run/start). Ctrl-C stops."
wait -n || true
echo "a server process exited" >&2
show_logs >&2
exit 1
