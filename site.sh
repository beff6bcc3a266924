#!/bin/bash
# Starts the site: builds it, makes a fresh database from the schema, and serves src/ with
# fastcgi-mono-server4 behind nginx on 127.0.0.1:$PORT (8080 unless set). "site.sh stop" stops it.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
RUN=$PWD/.run
stop() {
    for f in "$RUN"/*.pid; do [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null || true; rm -f "$f"; done
}
if [ "$1" = stop ]; then stop; exit 0; fi
stop
mkdir -p "$RUN"
dotnet build TransportMod.csproj -v q -nologo >"$RUN/build.log" 2>&1 || { cat "$RUN/build.log"; exit 1; }
rm -f src/App_Data/transport.db
sqlite3 src/App_Data/transport.db < src/App_Data/transport.sql
FCGI=$((PORT + 1000))
cat > "$RUN/nginx.conf" <<CONF
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $RUN/body;
    fastcgi_temp_path $RUN/fastcgi;
    proxy_temp_path $RUN/proxy;
    uwsgi_temp_path $RUN/uwsgi;
    scgi_temp_path $RUN/scgi;
    server {
        listen 127.0.0.1:$PORT;
        root $PWD/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$FCGI;
        }
    }
}
CONF
MONO_IOMAP=all setsid fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$FCGI >"$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
nginx -c "$RUN/nginx.conf"
for i in $(seq 1 60); do
    code=$(curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/SignIn.axd" || true)
    [ "$code" = 200 ] && break
    sleep 1
done
echo "Site: http://127.0.0.1:$PORT/SignIn.axd?ReturnUrl=/travellers.aspx"
