#!/usr/bin/env bash
# Mail users of the service's tests (tests/rensaVik.Tests), apart from the other tests' users so
# that no other test reads or deletes their mail: rensavik1/rensavikpass1 and
# rensavik2/rensavikpass2 (the two accounts' transfer mailboxes), rensavikdog/rensavikpassdog (the
# watchdog's notification address); addresses <user>@localhost, on the mail host of mail.sh
# (dovecot 127.0.0.1:143, postfix 127.0.0.1:2525). The test eZprava CA that issues the test
# accounts (stubs/Ezprava/keys/root.pem) is trusted in Mono's user store, as a user trusts the CA of
# a signing certificate (the service looks its PDF signing certificate up with validOnly).
# Idempotent.
set -euo pipefail
cd "$(dirname "$0")"
dpkg -s dovecot-imapd >/dev/null 2>&1 && dpkg -s postfix >/dev/null 2>&1 || bash ./mail.sh
command -v openssl >/dev/null || { apt-get update -qq; DEBIAN_FRONTEND=noninteractive apt-get install -y -qq openssl; }
for n in 1 2 dog; do
  u=rensavik$n
  id -u "$u" >/dev/null 2>&1 || useradd -m -s /usr/sbin/nologin "$u"
  echo "$u:rensavikpass$n" | chpasswd
done
# (cert-sync would drop the other hosts' test CAs from the user store: the file goes in by hand.)
root=../../stubs/Ezprava/keys/root.pem
trust=~/.config/.mono/new-certs/Trust
mkdir -p "$trust"
openssl x509 -in "$root" -out "$trust/$(openssl x509 -noout -subject_hash -in "$root").0"
# certmgr reads DER certificates (.cer/.crt), not PEM.
dir=/tmp/obvaRel/rensavik
mkdir -p "$dir"
openssl x509 -in "$root" -outform der -out "$dir/root.crt"
certmgr -list -c Trust | grep "eZprava CA" >/dev/null || certmgr -add -c Trust "$dir/root.crt" >/dev/null
certmgr -list -c Trust | grep "eZprava CA" >/dev/null
echo "rensavik mail users ready: rensavik1, rensavik2, rensavikdog @localhost"
