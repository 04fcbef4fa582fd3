#!/usr/bin/env python3
"""Stand-in for the image host and the update server, which are the maker's servers and can't be had.

The program reaches it as the HTTP proxy named by http_proxy, so it answers the absolute-URI
requests a proxy receives, for any host name:
  POST  keeps the body as the next N.png in FOLDER/uploads and answers with its link;
  GET   serves a file of FOLDER byte for byte (CurrentVersion.txt, ObraToSetup.exe, uploads/N.png).

Usage: webhost.py FOLDER PORT   (listens on 127.0.0.1)
"""
import os
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit

FOLDER = os.path.abspath(sys.argv[1])
UPLOADS = os.path.join(FOLDER, "uploads")
LOCK = threading.Lock()


class Handler(BaseHTTPRequestHandler):
    def target(self):
        url = urlsplit(self.path)
        return url.netloc or self.headers.get("Host", ""), unquote(url.path).lstrip("/")

    def answer(self, status, body):
        self.send_response(status)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        path = os.path.join(FOLDER, self.target()[1])
        if not os.path.isfile(path):
            self.answer(404, b"not found")
            return
        with open(path, "rb") as file:
            self.answer(200, file.read())

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        with LOCK:
            number = 1
            while os.path.exists(os.path.join(UPLOADS, "%d.png" % number)):
                number += 1
            with open(os.path.join(UPLOADS, "%d.png" % number), "wb") as file:
                file.write(body)
        self.answer(200, ("http://%s/uploads/%d.png" % (self.target()[0], number)).encode())


os.makedirs(UPLOADS, exist_ok=True)
ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2])), Handler).serve_forever()
