#!/usr/bin/env bash
# The evidence-record console (obvaRelErs Program.UsageDemonstration) names its time-stamp authority by a
# fixed URL, http://kstamp.keynectis.com/KSign/. For runs that host name is mapped to 127.0.0.1 in
# /etc/hosts and a second instance of the stand-in stubs/Tsa (same test TSA certificate as
# .ci/hosts/tsa.sh) answers on 127.0.0.1:80 under /KSign/. Idempotent; returns when it answers.
set -euo pipefail
cd "$(dirname "$0")/../.."
host=kstamp.keynectis.com
dir=/tmp/obvaRel/tsa

bash .ci/hosts/tsa.sh >/dev/null   # makes the test TSA certificate and builds the stand-in

grep -qE "^127\.0\.0\.1[[:space:]].*\b$host\b" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts

up() { (exec 3<>"/dev/tcp/127.0.0.1/80") 2>/dev/null; }
if up; then echo "TSA already up: http://$host/KSign/"; exit 0; fi

nohup mono stubs/Tsa/bin/Debug/net48/Tsa.exe "http://$host:80/KSign/" "$dir/tsa.pem" "$dir/tsa.key" "$dir/ca.pem" \
  >"$dir/tsa-kstamp.log" 2>&1 &
echo $! > "$dir/tsa-kstamp.pid"

for i in $(seq 1 60); do
  if up; then echo "TSA ready: http://$host/KSign/ (127.0.0.1:80)"; exit 0; fi
  sleep 1
done
echo "TSA on $host did not become ready" >&2; cat "$dir/tsa-kstamp.log" >&2
exit 1
