#!/usr/bin/env python3
"""Stand-in for the service's error endpoint (not the real service).

Takes the reports the client posts with ApiClients.PostErrors: an XML array of
ClientUnhandledError written by DataContractSerializer. A batch with a report that has no
token is refused with 401; otherwise each report is printed on one line with its four fields
and the answer is 204. Usage: python3 stubs/error_service.py [port] (default 8731, on 127.0.0.1).
"""
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer

FIELDS = ("ClientVersion", "ErrorSubject", "ErrorDetails", "Token")


class ErrorHandler(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != "/1.0/errors":
            self.send_error(404)
            return
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        reports = [{f: (r.findtext(f) or "") for f in FIELDS}
                   for r in ET.fromstring(body) if r.tag.endswith("ClientUnhandledError")]
        if any(not r["Token"] for r in reports):
            self.send_error(401)
            return
        for r in reports:
            print(" | ".join(r[f].replace("\n", "\\n") for f in FIELDS), flush=True)
        self.send_response(204)
        self.end_headers()


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8731
    HTTPServer(("127.0.0.1", port), ErrorHandler).serve_forever()
