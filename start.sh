#!/usr/bin/env bash
# 构建并启动站点：fastcgi-mono-server4 在 nginx 之后，监听 127.0.0.1:$PORT（默认 8080），
# FastCGI 用 127.0.0.1:$FCGI_PORT（默认 PORT+1）。Ctrl-C 或 kill 本脚本即停止。
set -e
cd "$(dirname "$0")"
root=$(pwd)
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-$((PORT + 1))}
run="$root/.run/$PORT"

dotnet build -nologo -v q Program.csproj
[ -f src/App_Data/Program.db ] || sqlite3 src/App_Data/Program.db < src/App_Data/schema.sql

mkdir -p "$run/tmp"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/tmp/body;
    fastcgi_temp_path $run/tmp/fastcgi;
    proxy_temp_path $run/tmp/proxy;
    server {
        listen 127.0.0.1:$PORT;
        root $root/src;
        location / {
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF

fastcgi-mono-server4 /applications=/:"$root/src/" /socket=tcp:127.0.0.1:$FCGI_PORT > "$run/mono.log" 2>&1 &
mono=$!
nginx -p "$run" -e "$run/error.log" -c "$run/nginx.conf" &
web=$!
trap 'kill $web $mono 2>/dev/null' EXIT
trap exit INT TERM
echo "http://127.0.0.1:$PORT/User/Usertalk/ImgUpdateLoad.aspx"
wait
