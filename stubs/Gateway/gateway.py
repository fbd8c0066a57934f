#!/usr/bin/env python3
# Stand-in for the outside messaging gateways TimeWork sends to (its web.config appSettings point here):
# the text-message panels (Kavenegar's REST API under /kavenegar/v1/<key>/, the Iran Payamak form API and
# the panels spoken to the same way under /solrirex/api/, /dayssms/api/, /mtgroup/api/, MeliPayamak under
# /melipayamak/), the bot platforms (Telegram's bot API under /telegram/bot<token>/, Eitaa's under
# /eitaa/api/<token>/, Gap's under /gap/api/<token>/, spoken to the same way) and a mail server (SMTP).
# It delivers nothing: it keeps every message it is sent, one JSON line each in messages.jsonl of its
# folder (GATEWAY_DATA), numbers them, and answers in the form
# each of TimeWork's clients reads. A message it keeps counts as delivered when its status is asked.
import json, os, socketserver, sys, threading, time, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

DATA = os.environ.get("GATEWAY_DATA", os.path.join(os.path.dirname(os.path.abspath(__file__)), "data"))
HTTP_PORT = int(os.environ.get("GATEWAY_HTTP_PORT", "8025"))
SMTP_PORT = int(os.environ.get("GATEWAY_SMTP_PORT", "2525"))
CREDIT = 1000000  # the account's credit before anything is sent; each text message costs COST
COST = 100
MELI_BASE = 1000000000
lock = threading.Lock()
os.makedirs(DATA, exist_ok=True)
STORE = os.path.join(DATA, "messages.jsonl")


def kept():
    if not os.path.exists(STORE):
        return []
    with open(STORE, encoding="utf-8") as f:
        return [json.loads(l) for l in f if l.strip()]


def keep(gateway, to, text, **extra):
    """Keeps one message and answers its number."""
    with lock:
        n = len(kept()) + 1
        rec = dict(id=n, time=time.strftime("%Y-%m-%d %H:%M:%S"), gateway=gateway, to=to, text=text, **extra)
        with open(STORE, "a", encoding="utf-8") as f:
            f.write(json.dumps(rec, ensure_ascii=False) + "\n")
        return n


def credit():
    return CREDIT - COST * sum(1 for m in kept() if m["gateway"] != "mail" and m["gateway"] not in ("telegram", "eitaa", "gap"))


def split(v, sep=","):
    return [x.strip() for x in (v or "").split(sep) if x.strip()]


class Http(BaseHTTPRequestHandler):
    def log_message(self, *a):
        pass

    def answer(self, obj, code=200):
        body = json.dumps(obj, ensure_ascii=False).encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def params(self):
        u = urllib.parse.urlsplit(self.path)
        p = {k: v[-1] for k, v in urllib.parse.parse_qs(u.query, keep_blank_values=True).items()}
        n = int(self.headers.get("Content-Length") or 0)
        raw = self.rfile.read(n).decode("utf-8") if n else ""
        if raw and "json" in (self.headers.get("Content-Type") or ""):
            try:
                p.update(json.loads(raw))
            except ValueError:
                pass
        elif raw:
            p.update({k: v[-1] for k, v in urllib.parse.parse_qs(raw, keep_blank_values=True).items()})
        return [x for x in u.path.split("/") if x], p

    def do_GET(self):
        self.handle_any()

    def do_POST(self):
        self.handle_any()

    def handle_any(self):
        parts, p = self.params()
        if not parts:
            return self.answer({"messages": kept()})
        g = parts[0]
        try:
            if g == "kavenegar":
                return self.kavenegar(parts, p)
            if g in ("solrirex", "dayssms", "mtgroup"):
                return self.panel(g, parts[-1], p)
            if g == "melipayamak":
                return self.meli(parts[-1], p)
            if g in ("telegram", "eitaa", "gap"):
                return self.bot(g, parts, p)
        except (KeyError, ValueError) as e:
            return self.answer({"error": str(e)}, 400)
        self.answer({"error": "unknown gateway"}, 404)

    # Kavenegar: /kavenegar/v1/<key>/sms/send.json, sendarray.json, status.json, /account/info.json
    def kavenegar(self, parts, p):
        ok = {"status": 200, "message": "تایید شد"}
        key = parts[2] if len(parts) > 2 else ""
        if not key:
            return self.answer({"return": {"status": 403, "message": "کلید نامعتبر"}, "entries": None})
        op = parts[-1]
        if op == "send.json":
            to = split(p.get("receptor"))
            entries = [dict(messageid=keep("kavenegar", r, p.get("message", ""), sender=p.get("sender", "")),
                            receptor=r, message=p.get("message", ""), status=1, statustext="در صف ارسال", cost=COST) for r in to]
            return self.answer({"return": ok, "entries": entries})
        if op == "sendarray.json":
            to, texts = json.loads(p.get("receptor", "[]")), json.loads(p.get("message", "[]"))
            entries = [dict(messageid=keep("kavenegar", r, t), receptor=r, message=t, status=1, cost=COST) for r, t in zip(to, texts)]
            return self.answer({"return": ok, "entries": entries})
        if op == "status.json":
            ids = {m["id"] for m in kept() if m["gateway"] == "kavenegar"}
            entries = [dict(messageid=int(i), status=4 if int(i) in ids else 6) for i in split(p.get("messageids"))]
            return self.answer({"return": ok, "entries": entries})
        if op == "info.json":
            return self.answer({"return": ok, "entries": {"remaincredit": credit(), "expiredate": 0, "type": "Master"}})
        self.answer({"return": {"status": 404, "message": "نامعتبر"}, "entries": None})

    # The form panels: /<panel>/api/send, sendOW, getReport, getCredit (username, password, sms, to, text, id)
    def panel(self, g, op, p):
        if not p.get("username") or not p.get("password"):
            return self.answer({"status": 0, "error": "نام کاربری یا رمز عبور اشتباه است"})
        if op == "send":
            ids = [str(keep(g, r, p.get("text", ""), sender=p.get("sms", ""))) for r in split(p.get("to"))]
            return self.answer({"status": 1, "message": ",".join(ids)})
        if op == "sendOW":
            to, texts = split(p.get("to"), ":"), (p.get("text") or "").split(":")
            ids = [str(keep(g, r, t, sender=p.get("sms", ""))) for r, t in zip(to, texts)]
            return self.answer({"status": 1, "message": ",".join(ids)})
        if op == "getReport":
            ids = {m["id"] for m in kept() if m["gateway"] == g}
            return self.answer({"status": 1, "message": "½".join("4" if int(i) in ids else "3" for i in split(p.get("id")))})
        if op == "getCredit":
            return self.answer({"status": 1, "message": str(credit())})
        self.answer({"status": 0, "error": "نامعتبر"})

    # MeliPayamak: /melipayamak/post/send.asmx/SendByBaseNumber2, GetRecStatus2, GetCredit; /api/v2/batch.
    # It answers as a web service does, one XML element holding the value; a request's number starts at
    # MELI_BASE (the client takes a smaller number for an error code), one kept message a request.
    def meli(self, op, p):
        if op == "GetCredit":
            return self.xml(str(credit()))
        if op in ("SendByBaseNumber2", "SendSimpleSMS2"):
            return self.xml(str(MELI_BASE + keep("melipayamak", ",".join(split(p.get("to"))), p.get("text", ""))))
        if op == "batch":
            to, texts = split(p.get("recId")), (p.get("messages") or "").split("^")
            ids = [keep("melipayamak", r, t) for r, t in zip(to, texts)]
            return self.xml(str(MELI_BASE + ids[0]) if ids else "11")
        if op == "GetRecStatus2":
            ids = {m["id"] for m in kept() if m["gateway"] == "melipayamak"}
            return self.xml("|".join("1" if int(i) - MELI_BASE in ids else "4" for i in split(p.get("recIds"), ";")))
        return self.xml("0")

    def xml(self, value):
        body = ('<?xml version="1.0" encoding="utf-8"?>\n<string xmlns="http://tempuri.org/">%s</string>' % value).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    # Bots: /telegram/bot<token>/getMe, sendMessage; /eitaa/api/<token>/ and /gap/api/<token>/ getMe, sendMessage
    def bot(self, g, parts, p):
        token = parts[1][3:] if g == "telegram" else (parts[2] if len(parts) > 2 else "")
        if not token or len(parts) < 3:
            return self.answer({"ok": False, "error_code": 401, "description": "Unauthorized"}, 401)
        if parts[-1] == "getMe":
            return self.answer({"ok": True, "result": {"id": 1, "is_bot": True, "username": "timework_" + g + "_bot"}})
        if parts[-1] == "sendMessage":
            n = keep(g, str(p["chat_id"]), p.get("text", ""))
            return self.answer({"ok": True, "result": {"message_id": n, "chat": {"id": p["chat_id"]}, "text": p.get("text", "")}})
        self.answer({"ok": False, "error_code": 404, "description": "Not Found"}, 404)


class Smtp(socketserver.StreamRequestHandler):
    """A mail server that takes every message (no authentication, no TLS) and keeps it."""
    def say(self, line):
        self.wfile.write((line + "\r\n").encode())

    def handle(self):
        self.say("220 localhost TimeWork gateway stand-in")
        sender, rcpts = "", []
        while True:
            line = self.rfile.readline().decode("utf-8", "replace")
            if not line:
                return
            cmd = line.strip().upper()
            if cmd.startswith(("EHLO", "HELO")):
                self.say("250 localhost")
            elif cmd.startswith("MAIL FROM"):
                sender, rcpts = line.split(":", 1)[1].strip().strip("<>"), []
                self.say("250 OK")
            elif cmd.startswith("RCPT TO"):
                rcpts.append(line.split(":", 1)[1].strip().strip("<>"))
                self.say("250 OK")
            elif cmd == "DATA":
                self.say("354 End data with <CR><LF>.<CR><LF>")
                data = []
                while True:
                    l = self.rfile.readline().decode("utf-8", "replace")
                    if not l or l.rstrip("\r\n") == ".":
                        break
                    data.append(l[1:] if l.startswith("..") else l)
                n = keep("mail", ",".join(rcpts), "".join(data), sender=sender)
                self.say("250 OK queued as %d" % n)
            elif cmd == "RSET":
                sender, rcpts = "", []
                self.say("250 OK")
            elif cmd == "QUIT":
                self.say("221 Bye")
                return
            else:
                self.say("250 OK")


class SmtpServer(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    smtp = SmtpServer(("127.0.0.1", SMTP_PORT), Smtp)
    threading.Thread(target=smtp.serve_forever, daemon=True).start()
    print("gateway stand-in: http://127.0.0.1:%d/ smtp 127.0.0.1:%d, keeps %s" % (HTTP_PORT, SMTP_PORT, STORE), flush=True)
    ThreadingHTTPServer(("127.0.0.1", HTTP_PORT), Http).serve_forever()
