#!/usr/bin/env bash
# The maker's servers that fenbeLix names by fixed HTTPS URLs (account directory
# https://directory.example/download/, eZprava and payment web services
# https://ws.selvenia.example/*.asmx), played by the stand-in stubs/Ezprava (mono) on
# 127.0.0.13:443, the host names mapped there in /etc/hosts. Made here at run time in
# /tmp/obvaRel/ezprava: a test TLS CA that Mono trusts (user BTLS store) and the server
# certificate; the data folder data/ (certs/*.crt published accounts, routingTable.tsv,
# payments.tsv) that the tests fill. The stand-in signs with the test eZprava CA and register
# signer keys kept in stubs/Ezprava/keys. Idempotent; returns when the stand-in answers.
set -euo pipefail
cd "$(dirname "$0")/../.."
dir=/tmp/obvaRel/ezprava
ip=127.0.0.13
hosts="directory.example ws.selvenia.example"
pass=test

command -v openssl >/dev/null || { apt-get update -qq; DEBIAN_FRONTEND=noninteractive apt-get install -y -qq openssl; }

for h in $hosts; do
  grep -qE "^$ip[[:space:]].*\b$h\b" /etc/hosts || echo "$ip $h" >> /etc/hosts
done

mkdir -p "$dir/data/certs"
# a routing table must hold at least one entry to be read
[ -e "$dir/data/routingTable.tsv" ] || printf '00000001\t00000002' > "$dir/data/routingTable.tsv"
if [ ! -e "$dir/server.pfx" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=obvaRel Test eZprava TLS CA" \
    -keyout "$dir/ca.key" -out "$dir/ca.pem" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
  san=$(printf 'DNS:%s,' $hosts); san=${san%,}
  openssl req -newkey rsa:2048 -nodes -subj "/CN=ws.selvenia.example" -keyout "$dir/server.key" -out "$dir/server.csr" 2>/dev/null
  printf 'basicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\nsubjectAltName=%s\n' "$san" > "$dir/server.ext"
  openssl x509 -req -in "$dir/server.csr" -CA "$dir/ca.pem" -CAkey "$dir/ca.key" -CAcreateserial -days 3650 \
    -extfile "$dir/server.ext" -out "$dir/server.pem" 2>/dev/null
  openssl pkcs12 -export -in "$dir/server.pem" -inkey "$dir/server.key" -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:$pass -out "$dir/server.pfx"
fi
# Mono (BTLS) trusts the test CA: its user store holds certificates by subject hash.
trust=~/.config/.mono/new-certs/Trust
mkdir -p "$trust"
openssl x509 -in "$dir/ca.pem" -out "$trust/$(openssl x509 -noout -subject_hash -in "$dir/ca.pem").0"

up() { (exec 3<>"/dev/tcp/$ip/443") 2>/dev/null; }
if up; then echo "eZprava stand-in already up: https://{${hosts// /,}}/ ($ip:443)"; exit 0; fi

dotnet build stubs/Ezprava/Ezprava.csproj -v q -nologo >/dev/null
nohup mono stubs/Ezprava/bin/Debug/net48/Ezprava.exe $ip:443 "$dir/data" "$dir/server.pfx" $pass stubs/Ezprava/keys \
  >"$dir/ezprava.log" 2>&1 &
echo $! > "$dir/ezprava.pid"

for i in $(seq 1 60); do
  if up; then echo "eZprava stand-in ready: https://{${hosts// /,}}/ ($ip:443)"; exit 0; fi
  sleep 1
done
echo "eZprava stand-in did not become ready" >&2; cat "$dir/ezprava.log" >&2
exit 1
