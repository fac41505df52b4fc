#!/usr/bin/env bash
# Builds, starts a private stack (HTTP 8090, DB 3317, FastCGI 9010, fresh data), runs the tests, stops the stack.
set -euo pipefail
cd "$(dirname "$0")/.."
RUN="$PWD/.run/test" WEB="$PWD/.run/test/web" HTTP_PORT=8090 DB_PORT=3317 FCGI_PORT=9010
source scripts/stack.sh

build
stop_stack
rm -rf "$RUN"
mkdir -p "$RUN"
cp -r web "$WEB"
sed -i 's/key="DB_PORT" value="3307"/key="DB_PORT" value="3317"/' "$WEB/web.config"
grep -q 'key="DB_PORT" value="3317"' "$WEB/web.config" || fail "could not set DB_PORT in the copied web.config"
trap stop_stack EXIT
start_stack

export RESUMEN_URL="http://127.0.0.1:$HTTP_PORT/resumen_bc.aspx"
export RESUMEN_DB="Server=127.0.0.1;Port=$DB_PORT;Database=resumen;Uid=resumen;Pwd=resumen;SslMode=None;AllowPublicKeyRetrieval=true"
rc=0
dotnet test tests/ResumenBc.Tests -nologo || rc=$?
[ "$rc" = 0 ] || show_logs
exit "$rc"
