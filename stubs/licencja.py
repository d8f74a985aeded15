# Stand-in for the licence server: answers every request with a refusal (first line not "OK").
# Usage: python3 stubs/licencja.py [port], 8765 by default, as the LicencjaAdres setting says.
import http.server, sys

class Odmowa(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.end_headers()
        self.wfile.write("ODMOWA\nBrak licencji dla tego programu.\n".encode("utf-8"))

http.server.HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8765), Odmowa).serve_forever()
