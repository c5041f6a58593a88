#!/usr/bin/env python3
"""Stand-in for the online upgrade web service (TalbeNiaService.Service1, a SOAP 1.1 .asmx
service of the maker that cannot be reached here).

It answers the operations the program calls, from a folder of files and a version it is given:
  GetLastSoftwareVersion, GetLastUpgradeSoftwareVersion  -> the version given (--version)
  GetDownloadUpgradeFileInfo, GetDownloadFileInfo        -> the files of the folder (--files), when
                                                            the version is newer than the caller's
  GetTime, GetMainApplicationName, GetDatabaseUpgradeString
and serves the files it names at http://HOST:PORT/files/<name>.

  python3 stubs/upgrade/upgrade_service.py --port 8731 --version 9.0.0.0 --files DIR
The program's DeviceManager.exe.config points the setting DorriLia_TalbeNia_Service1 at
http://127.0.0.1:8731/TalbeNiaServiceV2/Service.asmx.
"""
import argparse
import datetime
import os
import re
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = "http://tempuri.org/"


def element(name, value):
    """One response element: a list becomes an array of <string>/<boolean> items."""
    if isinstance(value, list):
        items = "".join(element("boolean" if isinstance(v, bool) else "string", v) for v in value)
        return "<%s>%s</%s>" % (name, items, name)
    if isinstance(value, bool):
        value = "true" if value else "false"
    return "<%s>%s</%s>" % (name, escape(str(value)), name)


def as_version(text):
    return tuple(int(part) for part in text.split("."))


class Service:
    def __init__(self, version, folder, name, host):
        self.version, self.folder, self.name, self.host = version, folder, name, host

    def files(self):
        if not self.folder or not os.path.isdir(self.folder):
            return []
        return sorted(f for f in os.listdir(self.folder) if os.path.isfile(os.path.join(self.folder, f)))

    def file_info(self, oldversion):
        # The program compares versions as versions (System.Version), so does the stand-in.
        files = self.files() if as_version(self.version) > as_version(oldversion) else []
        return [("Result", bool(files)),
                ("FileUri", ["%s/files/%s" % (self.host, f) for f in files]),
                ("FileName", files),
                ("FilePath", ["\\" for _ in files]),
                ("NeedRegist", [False for _ in files]),
                ("NeedRun", [False for _ in files]),
                ("runParam", ["" for _ in files]),
                ("fromVersion", [oldversion for _ in files]),
                ("totalsize", sum(os.path.getsize(os.path.join(self.folder, f)) for f in files))]

    def answer(self, op, args):
        if op in ("GetLastSoftwareVersion", "GetLastUpgradeSoftwareVersion"):
            return [("Result", self.version)]
        if op in ("GetDownloadUpgradeFileInfo", "GetDownloadFileInfo"):
            return self.file_info(args.get("oldversion", ""))
        if op == "GetTime":
            return [("Result", datetime.datetime.now().strftime("%Y-%m-%dT%H:%M:%S"))]
        if op == "GetMainApplicationName":
            return [("Result", self.name)]
        if op == "GetDatabaseUpgradeString":
            return [("Result", False), ("DatabaseUpgradeString", [])]
        return None


class Handler(BaseHTTPRequestHandler):
    service = None

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8", "replace")
        op = self.headers.get("SOAPAction", "").strip('"').rsplit("/", 1)[-1]
        args = dict(re.findall(r"<(\w+)>([^<]*)</\1>", body))
        parts = self.service.answer(op, args)
        if parts is None:
            self.send_error(500, "Unknown operation " + op)
            return
        inner = "".join(element(op + n if n == "Result" else n, v) for n, v in parts)
        xml = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope '
               'xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body>'
               '<%sResponse xmlns="%s">%s</%sResponse></soap:Body></soap:Envelope>' % (op, NS, inner, op))
        self.reply(200, "text/xml; charset=utf-8", xml.encode("utf-8"))

    def do_GET(self):
        name = self.path.split("?")[0]
        files = self.service.files()
        if name.startswith("/files/") and name[len("/files/"):] in files:
            with open(os.path.join(self.service.folder, name[len("/files/"):]), "rb") as f:
                self.reply(200, "application/octet-stream", f.read())
        else:
            self.send_error(404)

    def reply(self, code, ctype, data):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


def main():
    p = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
    p.add_argument("--port", type=int, default=8731)
    p.add_argument("--version", default="0.0.0.0", help="the newest program version it offers")
    p.add_argument("--files", default="", help="folder whose files are offered as the upgrade")
    p.add_argument("--name", default="DeviceManager.exe", help="GetMainApplicationName's answer")
    a = p.parse_args()
    Handler.service = Service(a.version, a.files, a.name, "127.0.0.1:%d" % a.port)
    ThreadingHTTPServer(("127.0.0.1", a.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
