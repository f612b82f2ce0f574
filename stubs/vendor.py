#!/usr/bin/env python3
"""Stand-in for the vendor's update server, which this machine lacks: answers the ADU's
edition request (?action=tt_edition&plat=windows&ver=YYYYMMDD) from its own latest version,
and serves the installer file it is given.
Usage: vendor.py ADDRESS PORT LATEST_VERSION INSTALLER_FILE"""
import json, os, sys
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlparse, parse_qs

address, port, latest, installer = sys.argv[1], int(sys.argv[2]), int(sys.argv[3]), sys.argv[4]
installer_name = os.path.basename(installer)


class Vendor(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path == "/" + installer_name:
            with open(installer, "rb") as f:
                self.answer(f.read(), "application/octet-stream")
            return
        ver = query.get("ver", "")
        if query.get("action") != "tt_edition" or not ver.isdigit():
            answer = {"status": "false", "message": "unknown request"}
        elif int(ver) >= latest:
            answer = {"status": "true", "message": ""}
        else:
            answer = {"status": "true", "message": "http://%s:%d/%s" % (address, port, installer_name)}
        self.answer(json.dumps(answer).encode(), "application/json")

    def answer(self, body, content_type):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer((address, port), Vendor).serve_forever()
