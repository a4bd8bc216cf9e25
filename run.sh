#!/bin/bash
# Builds the site and serves it at http://localhost:${PORT:-8080}/: nginx hands every request to
# fastcgi-mono-server4, and aiosmtpd stands in for the mail server, logging each mail to .run/smtp.log.
cd "$(dirname "$0")" && dotnet build -nologo -v q || exit 1
run=$PWD/.run
mkdir -p "$run"
cat > "$run/nginx.conf" <<CONF
daemon off; user root; pid $run/nginx.pid; error_log $run/nginx.log;
events {}
http {
  access_log off;
  server {
    listen ${PORT:-8080};
    root $PWD;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass unix:$run/mono.sock;
    }
  }
}
CONF
trap 'kill $(jobs -p) 2>/dev/null' EXIT
/usr/bin/python3 -u -m aiosmtpd -n -l localhost:2525 > "$run/smtp.log" 2>&1 &
MONO_IOMAP=all fastcgi-mono-server4 --applications=/:"$PWD" --socket=unix:"$run/mono.sock" > "$run/mono.log" 2>&1 &
nginx -c "$run/nginx.conf"
