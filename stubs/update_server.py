#!/usr/bin/env python3
# Stand-in for the update server: a stub, not the real service. It serves the version text given
# on its command line at /I2RGBV/version.txt on 127.0.0.1, for the start-up version check.
#   python3 stubs/update_server.py 1.3.7 [port]     (port 8000 by default)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class VersionHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path != "/I2RGBV/version.txt":
            self.send_error(404)
            return
        body = sys.argv[1].encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[2]) if len(sys.argv) > 2 else 8000
    HTTPServer(("127.0.0.1", port), VersionHandler).serve_forever()
