#!/usr/bin/env python3
"""Stand-in for the public-IP page (http://iframe.ip138.com/city.asp), which this machine cannot reach.

Listens on a free port of 127.0.0.1, prints the port on its first line,
and answers every GET, the proxy form with a full URL included, with a page holding
<center> + the client's address as the socket sees it + </center>.
"""
import http.server


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        body = ("<html><body><center>%s</center></body></html>" % self.client_address[0]).encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = http.server.HTTPServer(("127.0.0.1", 0), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
