#!/usr/bin/env python3
"""Stand-in for the Air Direct box, which this machine lacks: a plain HTTP server on
ADDRESS port 80 that answers the ADU's requests from a JSON state file, reread on each
request, so that editing the file flips the box's MOBILE/USB switch:

  {"mode": "USB", "firmware": "2.623", "region": "US", "wifi": "",
   "networks": [{"ssid": "Studio", "encryption": "3", "signal": 80, "password": "secret"}]}

After /bridge and /unbridge it stops answering for a few seconds, as the box does while
it rejoins Wi-Fi.  Usage: airdirect.py ADDRESS STATE_FILE [REJOIN_SECONDS]"""
import json, sys, time
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlparse, parse_qs

address, state_file = sys.argv[1], sys.argv[2]
rejoin_seconds = float(sys.argv[3]) if len(sys.argv) > 3 else 5
silent_until = 0


class Box(BaseHTTPRequestHandler):
    def do_GET(self):
        global silent_until
        if time.time() < silent_until:
            self.connection.close()
            return
        with open(state_file) as f:
            state = json.load(f)
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        if url.path == "/status":
            answer = {k: state[k] for k in ("mode", "firmware", "region", "wifi")}
        elif url.path == "/scan":
            answer = {"networks": [{k: n[k] for k in ("ssid", "encryption", "signal")} for n in state["networks"]]}
        elif url.path == "/bridge":
            seen = [n for n in state["networks"] if n["ssid"] == query.get("ssid")]
            joined = bool(seen) and (seen[0]["encryption"] == "0" or seen[0].get("password") == query.get("password"))
            if joined:
                state["wifi"] = seen[0]["ssid"]
            answer = {"status": "true" if joined else "false"}
        elif url.path == "/unbridge":
            state["wifi"] = ""
            answer = {"status": "true"}
        elif url.path == "/region" and query.get("set"):
            state["region"] = query["set"]
            answer = {"status": "true"}
        else:
            self.send_error(404)
            return
        if url.path not in ("/status", "/scan"):
            with open(state_file, "w") as f:
                json.dump(state, f, indent=1)
        if url.path in ("/bridge", "/unbridge") and answer["status"] == "true":
            silent_until = time.time() + rejoin_seconds
        body = json.dumps(answer).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer((address, 80), Box).serve_forever()
