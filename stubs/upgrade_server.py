#!/usr/bin/env python3
# Stand-in for the licence (upgrade) server, for trying the program on this machine.
# It always refuses: it never answers "Success" and serves no license file.
# Usage: python3 stubs/upgrade_server.py [port]   (listens on 127.0.0.1, default port 8080)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        print(url.query, flush=True)
        if url.path != '/upgrade/upgrade_4_to_5.php':
            self.send_error(404)
            return
        body = b'Error 401: this stand-in refuses every upgrade.'
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8080), Handler).serve_forever()
