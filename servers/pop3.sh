#!/usr/bin/env bash
# Local POP3 server for WelleTia's inbox (Debian's dovecot-pop3d): 127.0.0.1:1110, plain text,
# user school / password school, its mailbox a Maildir at $POP3_MAILDIR (messages dropped into
# $POP3_MAILDIR/new are listed). Runs in the foreground; run.sh starts it in the background.
set -euo pipefail
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
CONF="$ROOT/.run/pop3/conf"
MAIL="${POP3_MAILDIR:-$ROOT/.run/pop3/mail}"
mkdir -p "$CONF/run" "$CONF/state" "$MAIL/new" "$MAIL/cur" "$MAIL/tmp"
# The mail is read as "nobody" (dovecot refuses uid 0); files dropped into new/ need only be readable.
chown -R nobody:nogroup "$MAIL"
echo "school:{PLAIN}school::::::" >"$CONF/passwd"
cat >"$CONF/dovecot.conf" <<CONFEND
base_dir = $CONF/run
state_dir = $CONF/state
log_path = /dev/stderr
protocols = pop3
listen = 127.0.0.1
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
mail_location = maildir:$MAIL
pop3_uidl_format = %08Xu%08Xv
passdb {
  driver = passwd-file
  args = scheme=PLAIN username_format=%u $CONF/passwd
}
userdb {
  driver = static
  args = uid=nobody gid=nogroup home=$MAIL
}
service pop3-login {
  inet_listener pop3 {
    address = 127.0.0.1
    port = 1110
  }
}
CONFEND
exec /usr/sbin/dovecot -F -c "$CONF/dovecot.conf"
