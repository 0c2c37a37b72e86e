#!/usr/bin/env python3
# Local SMTP server for BulkEmail and WelleTia (Debian's python3-aiosmtpd) on 127.0.0.1:2525:
# STARTTLS with a self-signed certificate made at start (openssl), AUTH PLAIN/LOGIN required
# (user school, password school), each message saved as an .eml file in the folder given as
# the first argument (or $SMTP_MAILDIR).
# Start: python3 servers/smtp_server.py "$SMTP_MAILDIR" &
import os
import sys

try:
    import aiosmtpd  # noqa: F401
except ImportError:
    # Debian's package is installed for Debian's own python3, which may not be first on PATH.
    if sys.executable != "/usr/bin/python3":
        os.execv("/usr/bin/python3", ["/usr/bin/python3"] + sys.argv)
    raise

import shutil
import ssl
import subprocess
import tempfile
import threading
import time
import uuid

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult, LoginPassword

HOST, PORT, USER, PASSWORD = "127.0.0.1", 2525, b"school", b"school"


class SaveEml:
    def __init__(self, folder):
        self.folder = folder

    async def handle_DATA(self, server, session, envelope):
        name = time.strftime("%Y%m%d_%H%M%S_") + uuid.uuid4().hex[:8] + ".eml"
        path = os.path.join(self.folder, name)
        with open(path + ".tmp", "wb") as f:
            f.write(envelope.original_content or envelope.content)
        os.replace(path + ".tmp", path)
        return "250 Message accepted for delivery"


def authenticator(server, session, envelope, mechanism, auth_data):
    ok = isinstance(auth_data, LoginPassword) and auth_data.login == USER and auth_data.password == PASSWORD
    return AuthResult(success=ok, handled=False, auth_data=auth_data)


def main():
    folder = sys.argv[1] if len(sys.argv) > 1 else os.environ.get("SMTP_MAILDIR", "mail")
    os.makedirs(folder, exist_ok=True)
    certdir = tempfile.mkdtemp(prefix="smtp_cert_")
    cert, key = os.path.join(certdir, "cert.pem"), os.path.join(certdir, "key.pem")
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "30",
                    "-subj", "/CN=localhost", "-keyout", key, "-out", cert],
                   check=True, stdout=subprocess.DEVNULL, stderr=subprocess.DEVNULL)
    context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
    context.load_cert_chain(cert, key)
    shutil.rmtree(certdir)
    controller = Controller(SaveEml(folder), hostname=HOST, port=PORT, tls_context=context,
                            require_starttls=True, auth_required=True, authenticator=authenticator)
    controller.start()
    print("SMTP server on %s:%d, saving to %s" % (HOST, PORT, folder), flush=True)
    try:
        threading.Event().wait()
    except KeyboardInterrupt:
        pass
    finally:
        controller.stop()


if __name__ == "__main__":
    main()
