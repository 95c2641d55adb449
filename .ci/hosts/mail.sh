#!/usr/bin/env bash
# Mail host for the IMAP and SMTP tests (obvaRel.Email): Debian's dovecot-imapd on 127.0.0.1:143
# (no TLS, plain LOGIN allowed) and Debian's postfix on 127.0.0.1:2525 (no TLS, AUTH LOGIN through
# dovecot) delivering local mail into the users' ~/Maildir, which dovecot serves.
# Test users: mailuser1/mailpass1, mailuser2/mailpass2 (addresses <user>@localhost).
# Idempotent; starts both daemons directly (no systemd) and returns when they answer.
set -euo pipefail

need=()
dpkg -s dovecot-imapd >/dev/null 2>&1 || need+=(dovecot-imapd)
dpkg -s postfix >/dev/null 2>&1 || need+=(postfix)
if [ ${#need[@]} -gt 0 ]; then
  echo "postfix postfix/main_mailer_type select Local only" | debconf-set-selections
  echo "postfix postfix/mailname string localhost" | debconf-set-selections
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}"
fi

for n in 1 2; do
  u=mailuser$n
  id -u "$u" >/dev/null 2>&1 || useradd -m -s /usr/sbin/nologin "$u"
  echo "$u:mailpass$n" | chpasswd
done

# Debian's 10-ssl.conf reads these files even with ssl = no; its postinst links the snakeoil pair.
if [ ! -e /etc/dovecot/private/dovecot.pem ]; then
  [ -e /etc/ssl/certs/ssl-cert-snakeoil.pem ] || make-ssl-cert generate-default-snakeoil
  ln -sf /etc/ssl/certs/ssl-cert-snakeoil.pem /etc/dovecot/private/dovecot.pem
  ln -sf /etc/ssl/private/ssl-cert-snakeoil.key /etc/dovecot/private/dovecot.key
fi

cat > /etc/dovecot/local.conf <<'CONF'
listen = 127.0.0.1
protocols = imap
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
mail_location = maildir:~/Maildir
log_path = /var/log/dovecot.log
namespace inbox {
  mailbox Sent {
    auto = subscribe
  }
}
service auth {
  unix_listener /var/spool/postfix/private/auth {
    mode = 0660
    user = postfix
    group = postfix
  }
}
CONF

postconf -e \
  myhostname=localhost \
  mydestination='localhost, localhost.localdomain' \
  inet_interfaces=loopback-only \
  inet_protocols=ipv4 \
  mynetworks=127.0.0.0/8 \
  home_mailbox=Maildir/ \
  mailbox_command= \
  relayhost= \
  smtpd_tls_security_level=none \
  smtpd_sasl_type=dovecot \
  smtpd_sasl_path=private/auth \
  smtpd_sasl_auth_enable=yes \
  maillog_file=/var/log/postfix.log
postconf -M '2525/inet=2525 inet n - n - - smtpd'
newaliases

# The daemons get no stdio of this script, so a caller reading its output is not held open.
if doveadm service status >/dev/null 2>&1; then dovecot reload; else dovecot </dev/null >/dev/null 2>&1; fi
if postfix status >/dev/null 2>&1; then postfix reload; else postfix start </dev/null >/dev/null 2>&1; fi

ready() { # port, banner
  exec 3<>"/dev/tcp/127.0.0.1/$1" || return 1
  local line; read -r -t 5 line <&3 || { exec 3<&-; return 1; }
  exec 3<&-
  [[ "$line" == *"$2"* ]]
}
for i in $(seq 1 60); do
  if ready 143 '* OK' 2>/dev/null && ready 2525 '220' 2>/dev/null; then
    echo "mail host ready: imap 127.0.0.1:143, smtp 127.0.0.1:2525"
    exit 0
  fi
  sleep 1
done
echo "mail host did not become ready" >&2
exit 1
