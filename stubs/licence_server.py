#!/usr/bin/env python3
"""A plain stand-in for the licence server (not the vendor's service).

Usage: licence_server.py PORT   -- serves on 127.0.0.1:PORT until stopped.
POST (any path, the licence check Gen.getlivestatus): always refuses with a text the program shows.
GET /update (Gen.checkifupdateable): "0", no newer build.
GET any other path (Gen.CheckForInternetConnection): "OK".
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

REFUSAL = "LICENCE REFUSED: this installation is not registered with the licence server."


class Handler(BaseHTTPRequestHandler):
    def answer(self, text):
        body = text.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        self.answer("0" if self.path.startswith("/update") else "OK")

    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length") or 0))
        self.answer(REFUSAL)

    def log_message(self, fmt, *args):
        pass


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
