# Shared by start.sh and test.sh (sourced). The caller sets RUN (run dir), WEB (web dir),
# HTTP_PORT, DB_PORT and FCGI_PORT; everything runs on 127.0.0.1 and keeps its files in RUN.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
SOCK="$RUN/mariadb.sock"

build() { (cd "$ROOT" && dotnet build src/resumen_bc.csproj -nologo); }

sql() { mariadb --no-defaults -uroot --socket="$SOCK" "$@"; }

# Kills the processes named by the pid files in RUN, if they are still ours (their command line names RUN).
stop_stack() {
  local f pid i
  for f in "$RUN"/nginx.pid "$RUN"/fastcgi.pid "$RUN"/mariadbd.pid; do
    [ -f "$f" ] || continue
    pid=$(cat "$f"); rm -f "$f"
    grep -qF "$RUN" "/proc/$pid/cmdline" 2>/dev/null || continue
    kill "$pid" 2>/dev/null || true
    for i in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
    kill -9 "$pid" 2>/dev/null || true
  done
}

show_logs() {
  local f
  for f in "$RUN"/mariadb.err "$RUN"/mariadbd.out "$RUN"/fastcgi.log "$RUN"/fastcgi.out "$RUN"/nginx.err; do
    [ -s "$f" ] && { echo "== $f"; tail -n 40 "$f"; }
  done
  return 0
}

fail() { echo "error: $*" >&2; show_logs >&2; exit 1; }

alive() { kill -0 "$(cat "$RUN/$1.pid" 2>/dev/null || echo 0)" 2>/dev/null; }

start_db() {
  local new= i
  if [ ! -d "$RUN/data/mysql" ]; then
    new=1
    mariadb-install-db --no-defaults --user=root --datadir="$RUN/data" --skip-test-db \
      --auth-root-authentication-method=socket >"$RUN/install-db.out" 2>&1 \
      || { cat "$RUN/install-db.out"; fail "mariadb-install-db failed"; }
  fi
  mariadbd --no-defaults --user=root --datadir="$RUN/data" --port="$DB_PORT" \
    --bind-address=127.0.0.1 --socket="$SOCK" --pid-file="$RUN/mariadb-own.pid" \
    --log-error="$RUN/mariadb.err" --innodb-lock-wait-timeout=3 >"$RUN/mariadbd.out" 2>&1 &
  echo $! >"$RUN/mariadbd.pid"
  for i in $(seq 60); do
    mariadb-admin --no-defaults -uroot --socket="$SOCK" ping >/dev/null 2>&1 && break
    alive mariadbd || fail "mariadbd exited"
    sleep 0.5
  done
  sql -e "SELECT 1" >/dev/null 2>&1 || fail "MariaDB did not come up on port $DB_PORT"
  if [ -n "$new" ]; then
    sql <<SQL
CREATE DATABASE resumen;
CREATE USER 'resumen'@'127.0.0.1' IDENTIFIED BY 'resumen';
CREATE USER 'resumen'@'localhost' IDENTIFIED BY 'resumen';
GRANT ALL ON resumen.* TO 'resumen'@'127.0.0.1';
GRANT ALL ON resumen.* TO 'resumen'@'localhost';
SQL
    sql resumen <"$ROOT/db/schema.sql" || fail "loading db/schema.sql failed"
  fi
}

start_fastcgi() {
  fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
    /logfile="$RUN/fastcgi.log" /loglevels=Standard >"$RUN/fastcgi.out" 2>&1 &
  echo $! >"$RUN/fastcgi.pid"
}

start_nginx() {
  mkdir -p "$RUN/nginx"
  cat >"$RUN/nginx.conf" <<CONF
user root;
worker_processes 1;
daemon off;
pid $RUN/nginx-own.pid;
error_log $RUN/nginx.err;
events { worker_connections 64; }
http {
  access_log $RUN/nginx.access.log;
  client_body_temp_path $RUN/nginx/body;
  fastcgi_temp_path $RUN/nginx/fastcgi;
  proxy_temp_path $RUN/nginx/proxy;
  uwsgi_temp_path $RUN/nginx/uwsgi;
  scgi_temp_path $RUN/nginx/scgi;
  include /etc/nginx/mime.types;
  server {
    listen 127.0.0.1:$HTTP_PORT;
    root $WEB;
    location = /gxstub.js { alias $ROOT/stubs/gxstub.js; }
    location ~ \.aspx(/|\$) {
      fastcgi_split_path_info ^(.+\.aspx)(.*)\$;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO \$fastcgi_path_info;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
}
CONF
  nginx -e "$RUN/nginx.err" -c "$RUN/nginx.conf" >"$RUN/nginx.out" 2>&1 &
  echo $! >"$RUN/nginx.pid"
}

# Starts MariaDB, fastcgi-mono-server4 and nginx; waits until the page answers through both.
start_stack() {
  local i code port
  mkdir -p "$RUN"
  stop_stack
  for port in "$DB_PORT" "$FCGI_PORT" "$HTTP_PORT"; do
    ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null || fail "port $port on 127.0.0.1 is already in use"
  done
  start_db
  start_fastcgi
  start_nginx
  for i in $(seq 120); do
    code=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$HTTP_PORT/resumen_bc.aspx" || true)
    case "$code" in 000|502|503|504) ;; *) break ;; esac
    alive fastcgi || fail "fastcgi-mono-server4 exited"
    alive nginx || fail "nginx exited"
    sleep 1
  done
  case "$code" in 000|502|503|504) fail "the page did not answer (HTTP $code)" ;; esac
  [ "$code" = 200 ] || echo "warning: the page answers HTTP $code" >&2
}
