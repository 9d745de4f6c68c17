#!/usr/bin/env python3
# Stand-in of the maker's update server (UpdaterLogic.UpdaterData.UpdateURL).
# Usage: python3 stubs/update_server.py PORT VERSION
# Serves on 127.0.0.1:PORT. Every GET (any path and query, e.g. /versions/formmaker.php?type=0) answers
# the version file UpdaterLogic.UpdateInfo reads:
#   <update><version>VERSION</version><download>http://127.0.0.1:PORT/download/setup.exe</download></update>
# /download/... answers a small text in place of the setup.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

PORT = int(sys.argv[1])
VERSION = sys.argv[2]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path.startswith("/download/"):
            body, kind = ("setup of version %s\n" % VERSION).encode(), "text/plain"
        else:
            url = "http://127.0.0.1:%d/download/setup.exe" % PORT
            body = ("<update><version>%s</version><download>%s</download></update>"
                    % (escape(VERSION), escape(url))).encode()
            kind = "text/xml"
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
