#!/usr/bin/env python3
# Stand-in for the update server http://www.updates.example/kanjinkaname/ (issue 11, アップデート).
# Serves the files of one folder (manual.txt, Kanjinkaname.exe, manual.pdf) by file name, for any host:
# the program reaches it as its HTTP proxy (http_proxy=http://127.0.0.1:PORT), so requests arrive with
# absolute URLs. Binds 127.0.0.1 only.
# Usage: python3 stubs/update-server/serve.py FOLDER PORT
import functools
import http.server
import os
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return os.path.join(self.directory, os.path.basename(urllib.parse.urlsplit(path).path))


folder, port = sys.argv[1], int(sys.argv[2])
http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=folder)).serve_forever()
