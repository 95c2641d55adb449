#!/usr/bin/env bash
# OCSP responder for the OCSP tests (obvaRel.Crypto Cms.GetOcspResponse, FindRevokedCerts):
# OpenSSL's `openssl ocsp` from Debian on port 8889 (used as http://127.0.0.1:8889), answering for a
# test CA made here at run time in /tmp/obvaRel/ocsp: ca.pem, and user certificates whose authorityInfoAccess names
# this responder: good.pem/good.p12 (valid) and revoked.pem/revoked.p12 (revoked); the PKCS#12
# password is "test". Idempotent; returns when the responder answers.
set -euo pipefail
dir=/tmp/obvaRel/ocsp
port=8889

command -v openssl >/dev/null || { apt-get update -qq; DEBIAN_FRONTEND=noninteractive apt-get install -y -qq openssl; }

mkdir -p "$dir"
cd "$dir"
# A bare TCP probe makes this responder spin, so readiness is checked with a real query.
up() { [ -e good.pem ] && timeout 5 openssl ocsp -issuer ca.pem -cert good.pem -url "http://127.0.0.1:$port" -CAfile ca.pem >/dev/null 2>&1; }
if up; then echo "OCSP responder already up: http://127.0.0.1:$port"; exit 0; fi
if [ ! -e revoked.p12 ]; then
  rm -f index.txt* serial*
  touch index.txt; echo 1000 > serial
  cat > ca.cnf <<CNF
[ ca ]
default_ca = test_ca
[ test_ca ]
dir = $dir
database = \$dir/index.txt
serial = \$dir/serial
new_certs_dir = \$dir
certificate = \$dir/ca.pem
private_key = \$dir/ca.key
default_md = sha256
default_days = 3650
policy = any
unique_subject = no
copy_extensions = none
[ any ]
commonName = supplied
emailAddress = optional
[ user ]
basicConstraints = CA:FALSE
keyUsage = critical,digitalSignature,keyEncipherment
subjectKeyIdentifier = hash
authorityKeyIdentifier = keyid
authorityInfoAccess = OCSP;URI:http://127.0.0.1:$port
CNF
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=obvaRel Test OCSP CA" \
    -keyout ca.key -out ca.pem \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign,digitalSignature" 2>/dev/null
  for u in good revoked; do
    openssl req -newkey rsa:2048 -nodes -subj "/CN=obvaRel Test $u/emailAddress=$u@localhost" -keyout $u.key -out $u.csr 2>/dev/null
    openssl ca -batch -config ca.cnf -extensions user -in $u.csr -out $u.pem -notext 2>/dev/null
    # 3DES/SHA-1 protection: Mono reads no PKCS#12 in OpenSSL 3's AES default
    openssl pkcs12 -export -in $u.pem -inkey $u.key -certfile ca.pem -passout pass:test \
      -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out $u.p12
  done
  openssl ca -config ca.cnf -revoke revoked.pem 2>/dev/null
fi

nohup openssl ocsp -index index.txt -port "$port" -CA ca.pem -rsigner ca.pem -rkey ca.key \
  -nmin 5 >ocsp.log 2>&1 &
echo $! > ocsp.pid

for i in $(seq 1 30); do
  if up; then echo "OCSP responder ready: http://127.0.0.1:$port"; exit 0; fi
  sleep 1
done
echo "OCSP responder did not become ready" >&2; cat ocsp.log >&2
exit 1
