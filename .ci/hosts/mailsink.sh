#!/usr/bin/env bash
# The settings window's SMTP test (fenbeLix EmailTestUtil.TestSmtp) proves login and sending by one
# message to the fixed address dispose@mail.example. The mail host of mail.sh delivers only
# locally and refuses other domains, so postfix is told to accept mail.example and throw its mail
# away (discard transport). Idempotent.
set -euo pipefail
cd "$(dirname "$0")"
command -v postconf >/dev/null || bash ./mail.sh
if [ "$(postconf -h relay_domains)" != "mail.example" ]; then
  postconf -e "relay_domains = mail.example" "transport_maps = inline:{ mail.example=discard: }"
  postfix reload >/dev/null 2>&1 || true
fi
echo "mail sink ready: mail to @mail.example is accepted and discarded"
