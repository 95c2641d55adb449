#!/usr/bin/env bash
# RFC 3161 time-stamp authority for the time-stamp tests (obvaRel.Crypto TsaClient, evidence
# records, PDF time stamps): the stand-in stubs/Tsa (mono) on http://127.0.0.1:8318/, signing with
# a test TSA certificate (extendedKeyUsage critical timeStamping) under a test CA, both made here
# at run time in /tmp/obvaRel/tsa (ca.pem, tsa.pem, tsa.key).
# Idempotent; returns when the TSA answers.
set -euo pipefail
cd "$(dirname "$0")/../.."
dir=/tmp/obvaRel/tsa
port=8318

command -v openssl >/dev/null || { apt-get update -qq; DEBIAN_FRONTEND=noninteractive apt-get install -y -qq openssl; }

mkdir -p "$dir"
if [ ! -e "$dir/tsa.pem" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=obvaRel Test TSA CA" \
    -keyout "$dir/ca.key" -out "$dir/ca.pem" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
  openssl req -newkey rsa:2048 -nodes -subj "/CN=obvaRel Test TSA" -keyout "$dir/tsa.key" -out "$dir/tsa.csr" 2>/dev/null
  printf 'basicConstraints=CA:FALSE\nkeyUsage=critical,digitalSignature\nextendedKeyUsage=critical,timeStamping\nsubjectKeyIdentifier=hash\nauthorityKeyIdentifier=keyid\n' > "$dir/tsa.ext"
  openssl x509 -req -in "$dir/tsa.csr" -CA "$dir/ca.pem" -CAkey "$dir/ca.key" -CAcreateserial -days 3650 \
    -extfile "$dir/tsa.ext" -out "$dir/tsa.pem" 2>/dev/null
fi

dotnet build stubs/Tsa/Tsa.csproj -v q -nologo >/dev/null
# (built also when the TSA already answers: tsa-kstamp.sh starts this build)
up() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if up; then echo "TSA already up: http://127.0.0.1:$port/"; exit 0; fi
nohup mono stubs/Tsa/bin/Debug/net48/Tsa.exe "http://127.0.0.1:$port/" "$dir/tsa.pem" "$dir/tsa.key" "$dir/ca.pem" \
  >"$dir/tsa.log" 2>&1 &
echo $! > "$dir/tsa.pid"

for i in $(seq 1 60); do
  if up; then echo "TSA ready: http://127.0.0.1:$port/"; exit 0; fi
  sleep 1
done
echo "TSA did not become ready" >&2; cat "$dir/tsa.log" >&2
exit 1
