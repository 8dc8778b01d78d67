#!/usr/bin/env python3
"""Stand-in for the web sites VelleRia reaches: the update site (Controller.SITE), any link
dropped on a homework, and the Google calendar feed. It is an HTTP proxy on 127.0.0.1 (the
program gets it as http_proxy) that serves files from site/<host>/<path> beside this file, and
keeps each calendar entry posted to http://<host>/calendar/feeds/<address>/... as an Atom file
in $CALENDAR_DIR/<address>/ (by default ~/.velleria-stubs/calendar). $STUB_SITE names another
folder of sites. It prints the port it listens on: the one given, or a free one."""
import os
import sys
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit

SITE = os.path.abspath(os.environ.get("STUB_SITE") or os.path.join(os.path.dirname(os.path.abspath(__file__)), "site"))
CALENDAR = os.environ.get("CALENDAR_DIR") or os.path.expanduser("~/.velleria-stubs/calendar")


class Handler(BaseHTTPRequestHandler):
    def target(self):
        url = urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "")).split(":")[0]
        return host, unquote(url.path)

    def answer(self, code, body, kind="application/octet-stream"):
        self.send_response(code)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(body)

    def do_GET(self):
        host, path = self.target()
        file = os.path.normpath(os.path.join(SITE, host, path.lstrip("/")))
        if file.startswith(SITE + os.sep) and os.path.isfile(file):
            with open(file, "rb") as f:
                self.answer(200, f.read())
        else:
            self.answer(404, b"not found", "text/plain")

    do_HEAD = do_GET

    def do_POST(self):
        host, path = self.target()
        parts = path.strip("/").split("/")
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if len(parts) < 3 or parts[:2] != ["calendar", "feeds"]:
            return self.answer(404, b"not found", "text/plain")
        if not self.headers.get("Authorization", "").startswith("Basic "):
            return self.answer(401, b"no credentials", "text/plain")
        folder = os.path.join(CALENDAR, parts[2])
        os.makedirs(folder, exist_ok=True)
        with open(os.path.join(folder, "%d.xml" % time.time_ns()), "wb") as f:
            f.write(body)
        self.answer(201, body, "application/atom+xml")

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 0), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()
