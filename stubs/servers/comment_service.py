#!/usr/bin/env python3
"""Stand-in for the product web service (SOAP 1.1, namespace http://tempuri.org/) that the comment
form calls. It answers AddComment: each comment it receives is appended, as one JSON line with
its four fields, to the record file, and the answer is true.
Usage: comment_service.py PORT RECORD_FILE"""
import json, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.etree import ElementTree

NS = "{http://tempuri.org/}"
FIELDS = ("pass", "customerCode", "productID", "commentBody")
ANSWER = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
          '<soap:Body><AddCommentResponse xmlns="http://tempuri.org/"><AddCommentResult>true</AddCommentResult>'
          '</AddCommentResponse></soap:Body></soap:Envelope>')


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        call = ElementTree.fromstring(body).find(".//" + NS + "AddComment")
        if call is None:
            self.send_error(500, "Only AddComment is served here")
            return
        record = {name: (call.findtext(NS + name) or "") for name in FIELDS}
        with open(sys.argv[2], "a", encoding="utf-8") as f:
            f.write(json.dumps(record, ensure_ascii=False) + "\n")
        data = ANSWER.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
