#!/usr/bin/env bash
# Builds the module and serves web/ on 127.0.0.1 with nginx-light and mono-fastcgi-server4.
# PORT (default 8080) sets the site's port; the FastCGI server listens on PORT+1000.
# "./start.sh stop" stops the site on PORT.
set -e
cd "$(dirname "$0")"
PORT="${PORT:-8080}"
FCGI_PORT=$((PORT + 1000))
RUN="$PWD/.run/$PORT"
if [ "${1:-}" = stop ]; then
  [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
  [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
  exit 0
fi
mkdir -p "$RUN"
dotnet build src/Welririx.AssetManagement.IndWaste.csproj -nologo -v q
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
    root $PWD/web;
    location = / { return 302 /Default.aspx; }
    location ~ \.(css)$ { }
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$PWD/web" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
nginx -c "$RUN/nginx.conf"
for i in $(seq 1 60); do
  if curl -s -o /dev/null -w '%{http_code}' "http://127.0.0.1:$PORT/Default.aspx" | grep -q 200; then
    echo "Site: http://127.0.0.1:$PORT/Default.aspx"; exit 0
  fi
  sleep 1
done
echo "The site did not answer; see $RUN/fastcgi.log" >&2; exit 1
