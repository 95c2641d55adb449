#!/usr/bin/env bash
# The DASTA file servers that the code names by fixed HTTPS URLs, played by Debian's nginx on
# 127.0.0.1:443 serving the files that ship with the parts:
#   https://medarchive.example/ds3/dtd/          DS3 DTDs (Dasta DastaDTDResolver)      <- Dasta/data/*.dtd
#   https://ciselniky.dasta.mzcr.cz/xmlschema/   XSDs (Dasta DastaDTDResolver)          <- Dasta/data/*.xsd
#   https://data.example/ds4/data/               code-list zips (DastaValidator DownloadFiles)   <- filled below
# The host names are mapped to 127.0.0.1 in /etc/hosts; the server certificate comes from a test CA
# made here (/tmp/obvaRel/dasta-files) and trusted system-wide and by Mono (cert-sync).
# Idempotent; returns when the server answers.
set -euo pipefail
cd "$(dirname "$0")/../.."
repo=$(pwd)
dir=/tmp/obvaRel/dasta-files
hosts="medarchive.example ciselniky.dasta.mzcr.cz data.example"

need=()
command -v nginx >/dev/null || need+=(nginx-light)
command -v openssl >/dev/null || need+=(openssl)
command -v cert-sync >/dev/null || need+=(ca-certificates-mono)
command -v zip >/dev/null || need+=(zip)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}"
fi

for h in $hosts; do
  grep -qE "^127\.0\.0\.1[[:space:]].*\b$h\b" /etc/hosts || echo "127.0.0.1 $h" >> /etc/hosts
done

mkdir -p "$dir"
if [ ! -e "$dir/server.pem" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=obvaRel Test DASTA CA" \
    -keyout "$dir/ca.key" -out "$dir/ca.pem" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -subj "/CN=medarchive.example" -keyout "$dir/server.key" -out "$dir/server.csr" 2>/dev/null
  printf 'basicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\nsubjectAltName=%s\n' \
    "$(for h in $hosts; do printf 'DNS:%s,' "$h"; done | sed 's/,$//')" > "$dir/server.ext"
  openssl x509 -req -in "$dir/server.csr" -CA "$dir/ca.pem" -CAkey "$dir/ca.key" -CAcreateserial -days 3650 \
    -extfile "$dir/server.ext" -out "$dir/server.pem" 2>/dev/null
fi
if ! cmp -s "$dir/ca.pem" /usr/local/share/ca-certificates/obvaRel-dasta-ca.crt; then
  cp "$dir/ca.pem" /usr/local/share/ca-certificates/obvaRel-dasta-ca.crt
  update-ca-certificates >/dev/null 2>&1
  cert-sync --quiet /etc/ssl/certs/ca-certificates.crt >/dev/null
fi

# web roots: one folder per host name, the paths below it as in the URLs
www="$dir/www"
mkdir -p "$www/medarchive.example/ds3" "$www/ciselniky.dasta.mzcr.cz" "$www/data.example/ds4/data"
ln -sfn "$repo/Dasta/data" "$www/medarchive.example/ds3/dtd"
ln -sfn "$repo/Dasta/data" "$www/ciselniky.dasta.mzcr.cz/xmlschema"
# Dasta4's code lists: each folder Dasta4/data/ciselniky_ds0<version> as <folder>.zip holding that folder
# (DastaValidator AbstractDasta4ValidationProfile.DownloadFiles unpacks it into its data folder)
for d in "$repo"/Dasta4/data/ciselniky_*/; do
  n=$(basename "$d")
  rm -f "$www/data.example/ds4/data/$n.zip.tmp"
  (cd "$repo/Dasta4/data" && zip -qr "$www/data.example/ds4/data/$n.zip.tmp" "$n")
  mv -f "$www/data.example/ds4/data/$n.zip.tmp" "$www/data.example/ds4/data/$n.zip"
done

cat > "$dir/nginx.conf" <<EOF
user root;
worker_processes 1;
pid $dir/nginx.pid;
error_log $dir/error.log;
events { worker_connections 64; }
http {
  access_log $dir/access.log;
  types { application/xml-dtd dtd; application/xml xsd xml xslt; application/zip zip; }
  default_type application/octet-stream;
  server {
    listen 127.0.0.1:443 ssl;
    server_name $hosts;
    ssl_certificate $dir/server.pem;
    ssl_certificate_key $dir/server.key;
    root $www/\$host;
  }
}
EOF

up() { (exec 3<>"/dev/tcp/127.0.0.1/443") 2>/dev/null; }
if up; then
  [ -e "$dir/nginx.pid" ] && nginx -c "$dir/nginx.conf" -s reload
  echo "DASTA files already up: https://{${hosts// /,}}/"; exit 0
fi
nginx -c "$dir/nginx.conf"

for i in $(seq 1 30); do
  if up; then echo "DASTA files ready: https://{${hosts// /,}}/ (127.0.0.1:443)"; exit 0; fi
  sleep 1
done
echo "DASTA file server did not become ready" >&2; cat "$dir/error.log" >&2
exit 1
