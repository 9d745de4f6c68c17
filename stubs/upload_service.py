#!/usr/bin/env python3
# Stand-in of the online upload service that FormMakerLogic.UploadService talks to
# (UploadService.SERVICE_URL ".../Service.ashx" and VIEW_URL ".../View.ashx?id=").
# Usage: python3 stubs/upload_service.py PORT DATADIR   (serves on 127.0.0.1:PORT, keeps the pages in DATADIR)
#
# POST /Service.ashx, form fields (url-encoded or multipart/form-data) as UploadService sends them:
#   request_type=version                          -> <nodes><version>1</version><response>OK</response>...
#   request_type=upload, username, password, html (Base64 of UTF-8), uploadid
#       uploadid empty: stores the page under a new id; uploadid given: replaces that page
#       (only for the user who uploaded it)    -> <nodes>...<content><hash_id>ID</hash_id></content></nodes>
#   request_type=delete, uploadid                 -> deletes that page
# Every answer is <nodes><response>OK or the error text</response><errorNumber>N</errorNumber>...</nodes>;
# errorNumber 1 unknown request, 2 unknown upload id, 3 no or broken html, 4 page of another user.
# GET /View.ashx?id=ID serves the stored page (404 when there is none).
# A path below /status/CODE/ (e.g. SERVICE_URL = http://127.0.0.1:PORT/status/500/Service.ashx) answers that
# HTTP status with an HTML error page instead of XML, as a failing server does.
import base64
import binascii
import email.parser
import os
import re
import secrets
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse
from xml.sax.saxutils import escape

PORT = int(sys.argv[1])
DATADIR = sys.argv[2]
PROTOCOL_VERSION = 1


def page_path(upload_id, ext):
    return os.path.join(DATADIR, upload_id + ext)


def known(upload_id):
    return re.fullmatch(r"[0-9a-f]{16}", upload_id) is not None and os.path.exists(page_path(upload_id, ".html"))


class Handler(BaseHTTPRequestHandler):
    def send(self, status, body, kind):
        body = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", kind + "; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def answer(self, response="OK", error=0, extra=""):
        self.send(200, "<?xml version=\"1.0\" encoding=\"utf-8\"?><nodes><response>%s</response><errorNumber>%d</errorNumber>%s</nodes>"
                  % (escape(response), error, extra), "text/xml")

    def failing_status(self, path):
        m = re.match(r"/status/(\d{3})/", path)
        if m:
            self.send(int(m.group(1)), "<html><body><h1>Server Error %s</h1></body></html>" % m.group(1), "text/html")
        return m is not None

    def read_form(self):
        """The posted fields, sent url-encoded or as multipart/form-data."""
        body = self.rfile.read(int(self.headers.get("Content-Length", "0")))
        kind = self.headers.get("Content-Type", "")
        if kind.startswith("multipart/form-data"):
            message = email.parser.BytesParser().parsebytes(b"Content-Type: " + kind.encode() + b"\r\n\r\n" + body)
            return {part.get_param("name", header="content-disposition"): part.get_payload(decode=True).decode("utf-8")
                    for part in message.get_payload()}
        return {k: v[0] for k, v in parse_qs(body.decode("utf-8"), keep_blank_values=True).items()}

    def do_GET(self):
        url = urlparse(self.path)
        if self.failing_status(url.path):
            return
        upload_id = parse_qs(url.query).get("id", [""])[0]
        if url.path != "/View.ashx" or not known(upload_id):
            self.send(404, "<html><body><h1>Not Found</h1></body></html>", "text/html")
            return
        with open(page_path(upload_id, ".html"), encoding="utf-8") as f:
            self.send(200, f.read(), "text/html")

    def do_POST(self):
        url = urlparse(self.path)
        form = self.read_form()
        if self.failing_status(url.path):
            return
        if url.path != "/Service.ashx":
            self.send(404, "<html><body><h1>Not Found</h1></body></html>", "text/html")
            return
        kind = form.get("request_type", "")
        if kind == "version":
            self.answer(extra="<version>%d</version>" % PROTOCOL_VERSION)
        elif kind == "upload":
            self.upload(form)
        elif kind == "delete":
            self.delete(form.get("uploadid", ""))
        else:
            self.answer("Unknown request", 1)

    def upload(self, form):
        upload_id = form.get("uploadid", "")
        user = form.get("username", "")
        try:
            html = base64.b64decode(form.get("html", ""), validate=True).decode("utf-8")
        except (binascii.Error, UnicodeDecodeError):
            html = ""
        no_id = "<content><hash_id></hash_id></content>"
        if html == "":
            self.answer("No HTML to upload", 3, no_id)
            return
        if upload_id == "":
            upload_id = secrets.token_hex(8)
        elif not known(upload_id):
            self.answer("Unknown upload id", 2, no_id)
            return
        else:
            with open(page_path(upload_id, ".user"), encoding="utf-8") as f:
                if f.read() != user:
                    self.answer("The page belongs to another user", 4, no_id)
                    return
        with open(page_path(upload_id, ".html"), "w", encoding="utf-8") as f:
            f.write(html)
        with open(page_path(upload_id, ".user"), "w", encoding="utf-8") as f:
            f.write(user)
        self.answer(extra="<content><hash_id>%s</hash_id></content>" % upload_id)

    def delete(self, upload_id):
        if not known(upload_id):
            self.answer("Unknown upload id", 2)
            return
        os.remove(page_path(upload_id, ".html"))
        os.remove(page_path(upload_id, ".user"))
        self.answer()


os.makedirs(DATADIR, exist_ok=True)
ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
