#!/usr/bin/env bash
# The suite's one script: ./run.sh test | ncupdate | bulkemail | welletia | servers | build | install
set -euo pipefail
ROOT="$(cd "$(dirname "$0")" && pwd)"
RUN="$ROOT/.run"
export FTP_ROOT="$RUN/ftp" SMTP_MAILDIR="$RUN/mail" POP3_MAILDIR="$RUN/pop3/mail" POP3_PORT=1110
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"

install() {
  local need=""
  for p in mono-complete xvfb sqlite3 openssl python3-pyftpdlib python3-aiosmtpd dovecot-core dovecot-pop3d xdotool cups printer-driver-cups-pdf; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
  done
  if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
  fi
}

build() {
  dotnet build "$ROOT/WelleTiaSuite.sln" -nologo -v q -clp:ErrorsOnly
}

start() {  # start NAME COMMAND...: once, in the background, its log in .run/NAME.log
  local name=$1; shift
  if [ -f "$RUN/$name.pid" ] && kill -0 "$(cat "$RUN/$name.pid")" 2>/dev/null; then return; fi
  nohup "$@" >"$RUN/$name.log" 2>&1 &
  echo $! >"$RUN/$name.pid"
}

servers() {
  mkdir -p "$FTP_ROOT" "$SMTP_MAILDIR"
  start ftp /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -u ncupdate -P ncupdate -d "$FTP_ROOT" -w
  start smtp /usr/bin/python3 "$ROOT/servers/smtp_server.py" "$SMTP_MAILDIR"
  start licence /usr/bin/python3 "$ROOT/stubs/licence_server.py" 8089
  # The SMS gateway's replacement, with the key and secret a user types in School Details > SMS.
  start sms /usr/bin/python3 "$ROOT/stubs/sms_gateway.py" 8090 5f1d7a3c-8b2e-4c6a-9d0f-1e2b3c4d5e6f c2VjcmV0LWZvci10aGUtc21zLWdhdGV3YXk 500 "$RUN/sms_messages.jsonl"
  start pop3 "$ROOT/servers/pop3.sh"
  "$ROOT/servers/cups.sh"
  for port in 2121 2525 8089 8090 1110; do
    until (echo >"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.2; done
  done
}

program() {  # program EXE ARGS...: runs it from its program folder, which holds c:/galvolio/... and the database, as on an install
  cd "$ROOT/build"
  if [ -n "${DISPLAY:-}" ]; then mono "$@"; else xvfb-run -a mono "$@"; fi
}

tests() {
  local passed=0 failed=0 dll
  for dll in "$ROOT"/tests/*/bin/*.Tests.dll; do
    (cd "$(dirname "$dll")" && xvfb-run -a mono "$RUNNER" "$dll" -noshadow -parallel none -xml "$RUN/$(basename "$dll").xml") || true
    read -r p f < <(python3 -c "import sys,xml.etree.ElementTree as E; a=E.parse(sys.argv[1]).getroot().find('assembly'); print(a.get('passed'), int(a.get('failed'))+int(a.get('errors') or 0))" "$RUN/$(basename "$dll").xml" 2>/dev/null || echo "0 1")
    passed=$((passed + p)); failed=$((failed + f))
  done
  echo "$passed passed, $failed failed"
  [ "$failed" -eq 0 ]
}

mkdir -p "$RUN"
case "${1:-}" in
  install) install ;;
  build) build ;;
  servers) servers ;;
  test) install; build; servers; tests ;;
  ncupdate) shift; build; servers; program ncUpdate.exe "$@" ;;
  bulkemail) build; servers; program BulkEmail.exe ;;
  welletia) build; servers; program WelleTia.exe ;;
  *) echo "usage: $0 test|ncupdate|bulkemail|welletia|servers|build|install"; exit 2 ;;
esac
