#!/usr/bin/env bash
# The update server of the settings window ("O programu → Stáhnout aktualizaci" downloads
# https://updates.example/instalace/eZpravaWindowsService.zip, fixed in MainForm), played by
# Debian's nginx on 127.0.0.14:443 serving /tmp/obvaRel/updates/www (the tests put the zip there;
# nginx answers If-Modified-Since with 304 as the code expects). updates.example is mapped to
# 127.0.0.14 in /etc/hosts; the TLS certificate comes from a test CA made here and trusted by
# Mono (user store). Idempotent; returns when the server answers.
set -euo pipefail
dir=/tmp/obvaRel/updates
ip=127.0.0.14
host=updates.example

need=()
command -v nginx >/dev/null || need+=(nginx-light)
command -v openssl >/dev/null || need+=(openssl)
# the tests sign the update package (Authenticode) with it
command -v osslsigncode >/dev/null || need+=(osslsigncode)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}"
fi

grep -qE "^$ip[[:space:]].*\b$host\b" /etc/hosts || echo "$ip $host" >> /etc/hosts

mkdir -p "$dir/www/instalace"
if [ ! -e "$dir/server.pem" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=obvaRel Test Updates TLS CA" \
    -keyout "$dir/ca.key" -out "$dir/ca.pem" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -subj "/CN=$host" -keyout "$dir/server.key" -out "$dir/server.csr" 2>/dev/null
  printf 'basicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\nsubjectAltName=DNS:%s\n' "$host" > "$dir/server.ext"
  openssl x509 -req -in "$dir/server.csr" -CA "$dir/ca.pem" -CAkey "$dir/ca.key" -CAcreateserial -days 3650 \
    -extfile "$dir/server.ext" -out "$dir/server.pem" 2>/dev/null
fi
# Mono (BTLS) trusts the test CA: its user store holds certificates by subject hash.
trust=~/.config/.mono/new-certs/Trust
mkdir -p "$trust"
openssl x509 -in "$dir/ca.pem" -out "$trust/$(openssl x509 -noout -subject_hash -in "$dir/ca.pem").0"

cat > "$dir/nginx.conf" <<CONF
user root;
worker_processes 1;
pid $dir/nginx.pid;
error_log $dir/error.log;
events { worker_connections 64; }
http {
  access_log $dir/access.log;
  types { application/zip zip; }
  default_type application/octet-stream;
  server {
    listen $ip:443 ssl;
    server_name $host;
    ssl_certificate $dir/server.pem;
    ssl_certificate_key $dir/server.key;
    root $dir/www;
  }
}
CONF

up() { (exec 3<>"/dev/tcp/$ip/443") 2>/dev/null; }
if up; then echo "update server already up: https://$host/ ($ip:443)"; exit 0; fi
nginx -c "$dir/nginx.conf"
for i in $(seq 1 30); do
  if up; then echo "update server ready: https://$host/ ($ip:443)"; exit 0; fi
  sleep 1
done
echo "update server did not become ready" >&2; cat "$dir/error.log" >&2
exit 1
