#!/usr/bin/env python3
# Stand-in for the update server https://www.updates.example/kanjinkaname/ (アップデート).
# Serves the files of one folder (manual.txt, Kanjinkaname.exe, manual.pdf) by file name, for any host:
# the program reaches it as its proxy (http_proxy=http://127.0.0.1:PORT) and asks it for a tunnel (CONNECT),
# inside which it answers over TLS with a certificate for www.updates.example that it makes on its first
# start (FOLDER/tls.pem, by the openssl command); the program accepts it once it is trusted (README).
# Binds 127.0.0.1 only.
# Usage: python3 stubs/update-server/serve.py FOLDER PORT
import functools
import http.server
import os
import ssl
import subprocess
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        return os.path.join(self.directory, os.path.basename(urllib.parse.urlsplit(path).path))

    def do_CONNECT(self):
        self.send_response(200)
        self.end_headers()
        self.request = tls.wrap_socket(self.connection, server_side=True)
        self.setup()
        self.handle_one_request()


folder, port = sys.argv[1], int(sys.argv[2])
cert, key = os.path.join(folder, "tls.pem"), os.path.join(folder, "tls.key")
if not os.path.exists(cert):
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-subj",
                    "/CN=www.updates.example", "-addext", "subjectAltName=DNS:www.updates.example",
                    "-keyout", key, "-out", cert], check=True, capture_output=True)
tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
tls.load_cert_chain(cert, key)
http.server.ThreadingHTTPServer(("127.0.0.1", port), functools.partial(Handler, directory=folder)).serve_forever()
