#!/usr/bin/env python3
"""Stand-in for the two metadata hosts that Metadata.cs names (scraper2.onlineradiobox.com and
prod-api.radioapi.me): an HTTPS server on 127.0.0.1:443 that answers each GET with the file of that
path, query left out, from the folder it is given. Usage: server.py FOLDER CERT KEY"""
import functools
import http.server
import ssl
import sys

folder, cert, key = sys.argv[1:4]
handler = functools.partial(http.server.SimpleHTTPRequestHandler, directory=folder)
server = http.server.ThreadingHTTPServer(("127.0.0.1", 443), handler)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(cert, key)
server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
