#!/usr/bin/env bash
# Stand-in mail server for runs and tests, from Debian's packages: postfix takes SMTP on
# 127.0.0.1:2525 and delivers to two mailboxes of the domain pobjects.test, dovecot serves them by
# POP3 on 127.0.0.1:1110 and checks postfix's SMTP logins. Nothing is sent outside this machine.
#   subject@pobjects.test   password subject    (the subject: EMAIL_SUB, POP3_USER)
#   registry@pobjects.test  password registry   (the registry office: EMAIL_FENTEBEX)
# Installs what is missing, writes the configuration and starts what is not running; safe to repeat.
set -euo pipefail
exec 9>/tmp/pobjects-mailserver.lock
flock 9
missing=""
for pkg in postfix dovecot-pop3d; do
    dpkg -s "$pkg" >/dev/null 2>&1 || missing="$missing $pkg"
done
if [ -n "$missing" ]; then
    # The packages' own start at install time is held back: the configuration below comes first.
    [ -e /usr/sbin/policy-rc.d ] || { printf '#!/bin/sh\nexit 101\n' >/usr/sbin/policy-rc.d; chmod +x /usr/sbin/policy-rc.d; trap 'rm -f /usr/sbin/policy-rc.d' EXIT; }
    echo "postfix postfix/main_mailer_type select No configuration" | debconf-set-selections
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi

store=/var/mail/pobjects
mkdir -p "$store"
chown mail:mail "$store"
changed=""
# put FILE: the text on stdin becomes FILE; notes a change when it differs.
put() {
    local tmp
    tmp=$(mktemp)
    cat >"$tmp"
    if cmp -s "$tmp" "$1"; then rm -f "$tmp"; else mv "$tmp" "$1"; chmod 644 "$1"; changed=1; fi
}

put /etc/postfix/pobjects_mailboxes <<'CF'
subject@pobjects.test   pobjects.test/subject/
registry@pobjects.test  pobjects.test/registry/
CF
put /etc/postfix/main.cf <<CF
compatibility_level = 3.6
myhostname = mail.pobjects.test
myorigin = \$myhostname
mydestination =
inet_interfaces = loopback-only
inet_protocols = ipv4
mynetworks = 127.0.0.0/8
relayhost =
default_transport = error:no mail leaves this machine
alias_maps =
alias_database =
smtputf8_enable = no
virtual_mailbox_domains = pobjects.test
virtual_mailbox_base = $store
virtual_mailbox_maps = texthash:/etc/postfix/pobjects_mailboxes
virtual_minimum_uid = 8
virtual_uid_maps = static:8
virtual_gid_maps = static:8
smtpd_sasl_auth_enable = yes
smtpd_sasl_type = dovecot
smtpd_sasl_path = private/auth
smtpd_relay_restrictions = permit_sasl_authenticated, permit_mynetworks, reject_unauth_destination
maillog_file = /var/log/postfix.log
CF
# master.cf: Debian's, without chroot, with smtpd on port 2525 instead of 25.
cf=$(mktemp -d)
cp /usr/share/postfix/master.cf.dist "$cf/master.cf"
touch "$cf/main.cf"
postconf -c "$cf" -F '*/*/chroot = n'
postconf -c "$cf" -MX smtp/inet
postconf -c "$cf" -M '2525/inet=2525 inet n - n - - smtpd'
put /etc/postfix/master.cf <"$cf/master.cf"
rm -rf "$cf"

put /etc/dovecot/pobjects.passwd <<'CF'
subject@pobjects.test:{PLAIN}subject
registry@pobjects.test:{PLAIN}registry
CF
put /etc/dovecot/pobjects.conf <<CF
protocols = pop3
listen = 127.0.0.1
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
first_valid_uid = 8
mail_location = maildir:$store/%d/%n
pop3_uidl_format = %08Xu%08Xv
log_path = /var/log/dovecot.log
passdb {
  driver = passwd-file
  args = /etc/dovecot/pobjects.passwd
}
userdb {
  driver = static
  args = uid=mail gid=mail home=$store/%d/%n
}
service pop3-login {
  inet_listener pop3 {
    port = 1110
  }
}
service auth {
  unix_listener /var/spool/postfix/private/auth {
    mode = 0660
    user = postfix
    group = postfix
  }
}
CF

conf=/etc/dovecot/pobjects.conf
if doveadm -c $conf process status >/dev/null 2>&1 && [ -z "$changed" ]; then :; else
    doveadm -c $conf stop >/dev/null 2>&1 || true
    dovecot -c $conf 9>&-
fi
if postfix status >/dev/null 2>&1; then
    [ -z "$changed" ] || postfix reload >/dev/null 2>&1 9>&-
else
    postfix start >/dev/null 2>&1 9>&-
fi
# Waits until both ports answer.
for _ in $(seq 50); do
    if (exec 3<>/dev/tcp/127.0.0.1/2525) 2>/dev/null && (exec 3<>/dev/tcp/127.0.0.1/1110) 2>/dev/null; then
        echo "mail server: SMTP 127.0.0.1:2525, POP3 127.0.0.1:1110"
        exit 0
    fi
    sleep 0.2
done
echo "mail server did not start (see /var/log/postfix.log, /var/log/dovecot.log)" >&2
exit 1
