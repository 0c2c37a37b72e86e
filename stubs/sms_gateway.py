#!/usr/bin/env python3
"""A small working replacement for the SMS gateway that SMSPortal.cs talks to (not the vendor's service).

Usage: sms_gateway.py PORT KEY SECRET [BALANCE] [FILE]
Serves on 127.0.0.1:PORT until stopped; python3 standard library only. WelleTia's App.config
setting SMSGateway holds its base address (http://127.0.0.1:PORT).
  GET  /v1/Authentication  Basic base64(KEY:SECRET)  -> {"token": ...}; 401 on other credentials
  GET  /v1/balance         Bearer token             -> {"balance": n}
  POST /v1/bulkmessages    Bearer token, {"SendOptions":{"TestMode":b},"Messages":[{content,destination,sid,callname}]}
       Each message to a good number costs one credit per part (160 characters, 153 per part when longer);
       bad numbers are not charged and are listed in errorReport.faults. Accepted messages are added
       to FILE (default sms_messages.jsonl beside this script), one JSON object a line; TestMode sends
       nothing and charges nothing. No messages, or too few credits: 400 / 402 with an error text.
"""
import base64
import json
import re
import secrets
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT, KEY, SECRET = int(sys.argv[1]), sys.argv[2], sys.argv[3]
STATE = {"balance": int(sys.argv[4]) if len(sys.argv) > 4 else 500, "event": 1000}
FILE = sys.argv[5] if len(sys.argv) > 5 else __file__.rsplit("/", 1)[0] + "/sms_messages.jsonl"
TOKENS = set()
LOCK = threading.Lock()
CELL = re.compile(r"^(0|\+?27)[6-8][0-9]{8}$")


def parts(text):
    return 1 if len(text) <= 160 else -(-len(text) // 153)


class Handler(BaseHTTPRequestHandler):
    def reply(self, status, obj):
        body = json.dumps(obj).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def bearer(self):
        auth = self.headers.get("Authorization") or ""
        if auth.startswith("Bearer ") and auth[7:] in TOKENS:
            return True
        self.reply(401, {"errorCode": 401, "errorMessage": "Invalid or missing token"})
        return False

    def do_GET(self):
        path = self.path.lower()
        if path == "/v1/authentication":
            good = "Basic " + base64.b64encode((KEY + ":" + SECRET).encode("utf-8")).decode("ascii")
            if self.headers.get("Authorization") != good:
                return self.reply(401, {"errorCode": 401, "errorMessage": "Invalid API key or secret"})
            token = secrets.token_urlsafe(120)
            TOKENS.add(token)
            return self.reply(200, {"token": token, "schema": "JWT", "expiresInMinutes": 1440})
        if path == "/v1/balance":
            if self.bearer():
                self.reply(200, {"balance": STATE["balance"], "newAccount": False})
            return
        self.reply(404, {"errorCode": 404, "errorMessage": "Not found"})

    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if self.path.lower() != "/v1/bulkmessages":
            return self.reply(404, {"errorCode": 404, "errorMessage": "Not found"})
        if not self.bearer():
            return
        try:
            body = json.loads(data.decode("utf-8"))
            messages = body.get("Messages") or []
            test = bool((body.get("SendOptions") or {}).get("TestMode"))
        except (ValueError, AttributeError):
            return self.reply(400, {"errorCode": 400, "errorMessage": "Invalid JSON body"})
        if not messages:
            return self.reply(400, {"errorCode": 400, "errorMessage": "No messages to send"})
        good = [m for m in messages if CELL.match(str(m.get("destination") or "").replace(" ", ""))]
        faults = [str(m.get("destination")) for m in messages if m not in good]
        cost = sum(parts(str(m.get("content") or "")) for m in good)
        with LOCK:
            if not test:
                if cost > STATE["balance"]:
                    return self.reply(402, {"errorCode": 402, "errorMessage": "Insufficient credits"})
                STATE["balance"] -= cost
                with open(FILE, "a", encoding="utf-8") as f:
                    for m in good:
                        f.write(json.dumps(m) + "\n")
            STATE["event"] += 1
            self.reply(200, {
                "cost": cost, "remainingBalance": STATE["balance"], "eventId": STATE["event"],
                "sample": str(good[0].get("content")) if good else "",
                "costBreakdown": [{"quantity": len(good), "cost": cost, "network": "Local"}],
                "messages": len(good), "parts": cost,
                "errorReport": {"noNetwork": 0, "duplicates": 0, "optedOuts": 0, "faults": faults}})

    def log_message(self, fmt, *args):
        sys.stderr.write("sms_gateway: " + (fmt % args) + "\n")


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
