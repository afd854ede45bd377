#!/usr/bin/env python3
"""Stand-in for the Microsoft Dynamics NAV OData web services that QC-One Updater queries.

A small HTTP server (standard library only) on 127.0.0.1:7048 that serves the entity sets in
data.json at /OData/<EntitySet>. It answers OData v3 JSON written compactly with string values,
applies $filter, $select and $orderby, and refuses (401) a request whose Authorization header is
not "Basic " + the configured credential. A value "@day+N" in data.json is a date N days from
the day the server starts ("@day+NTHH:MM:SS" with a time).
"""
import datetime
import json
import os
import re
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit

TODAY = datetime.date.today()
TOKEN = re.compile(r"\s*(?:(DateTime'[^']*')|('(?:[^']|'')*')|(-?\d+(?:\.\d+)?)|([A-Za-z_][A-Za-z0-9_]*)|([(),]))")


def resolve(value):
    """Turns "@day+N[Ttime]" into an OData date; other values stay as they are."""
    match = re.fullmatch(r"@day([+-]\d+)(?:T(.+))?", value)
    if not match:
        return value
    day = TODAY + datetime.timedelta(days=int(match.group(1)))
    return day.isoformat() + "T" + (match.group(2) or "00:00:00")


def tokenize(text):
    tokens, pos = [], 0
    text = text.strip()
    while pos < len(text):
        match = TOKEN.match(text, pos)
        if not match or match.end() == pos:
            raise ValueError("bad $filter near: " + text[pos:])
        date, string, number, name, punct = match.groups()
        if date:
            tokens.append(("date", datetime.datetime.fromisoformat(date[9:-1][:19])))
        elif string:
            tokens.append(("str", string[1:-1].replace("''", "'")))
        elif number:
            tokens.append(("num", float(number)))
        elif name in ("true", "false"):
            tokens.append(("str", name))
        elif name:
            tokens.append(("name", name))
        else:
            tokens.append(("punct", punct))
        pos = match.end()
    return tokens


class Filter:
    """Parses an OData $filter into a predicate over a record of string values."""

    COMPARE = {"eq": lambda a, b: a == b, "ne": lambda a, b: a != b, "gt": lambda a, b: a > b,
               "ge": lambda a, b: a >= b, "lt": lambda a, b: a < b, "le": lambda a, b: a <= b}

    def __init__(self, text):
        self.tokens, self.pos = tokenize(text), 0
        self.tree = self.disjunction()
        if self.pos != len(self.tokens):
            raise ValueError("unexpected text in $filter")

    def peek(self, kind=None, value=None):
        if self.pos >= len(self.tokens):
            return None
        token = self.tokens[self.pos]
        if (kind and token[0] != kind) or (value is not None and token[1] != value):
            return None
        return token

    def take(self, kind=None, value=None):
        token = self.peek(kind, value)
        if token is None:
            raise ValueError("bad $filter: expected %s" % (value or kind))
        self.pos += 1
        return token

    def disjunction(self):
        return self.chain("or", self.conjunction, any)

    def conjunction(self):
        return self.chain("and", self.comparison, all)

    def chain(self, word, parse, combine):
        """Parses parts joined by the word; the predicate combines their results (any or all)."""
        parts = [parse()]
        while self.peek("name", word):
            self.take()
            parts.append(parse())
        return lambda record: combine(part(record) for part in parts)

    def comparison(self):
        left = self.operand()
        if self.peek("name") and self.peek()[1] in self.COMPARE:
            compare = self.COMPARE[self.take()[1]]
            right = self.operand()
            return lambda record: compare(*coerce(left(record), right(record)))
        return lambda record: left(record) in (True, "true")

    def operand(self):
        if self.peek("punct", "("):
            self.take()
            inner = self.disjunction()
            self.take("punct", ")")
            return inner
        kind, value = self.take()
        if kind == "name" and value == "startswith":
            self.take("punct", "(")
            field = self.operand()
            self.take("punct", ",")
            prefix = self.operand()
            self.take("punct", ")")
            return lambda record: str(field(record)).startswith(str(prefix(record)))
        if kind == "name":
            return lambda record: record[value]
        return lambda record: value


def coerce(left, right):
    """Compares dates as dates and numbers as numbers, as NAV does; the rest as text."""
    if isinstance(left, datetime.datetime) or isinstance(right, datetime.datetime):
        return tuple(v if isinstance(v, datetime.datetime) else datetime.datetime.fromisoformat(v[:19]) for v in (left, right))
    if isinstance(left, float) or isinstance(right, float):
        return float(left), float(right)
    return left, right


def query(records, params):
    if "$filter" in params:
        keep = Filter(params["$filter"]).tree
        records = [record for record in records if keep(record)]
    if "$orderby" in params:
        records = sorted(records, key=lambda record: float(record[params["$orderby"]]))
    if "$select" in params:
        fields = params["$select"].split(",")
        records = [{field: record[field] for field in fields} for record in records]
    return records


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        name = url.path.rstrip("/").rsplit("/", 1)[-1]
        if self.headers.get("Authorization") != "Basic " + self.server.credential:
            return self.answer(401, {"odata.error": {"message": {"value": "Unauthorized"}}})
        if name not in self.server.sets:
            return self.answer(404, {"odata.error": {"message": {"value": "No entity set " + name}}})
        params = dict(unquote(part).partition("=")[::2] for part in url.query.split("&") if part)
        try:
            records = query(self.server.sets[name], params)
        except (ValueError, KeyError) as error:
            return self.answer(400, {"odata.error": {"message": {"value": str(error)}}})
        metadata = "http://%s:%d/OData/$metadata#%s" % (self.server.server_address + (name,))
        self.answer(200, {"odata.metadata": metadata, "value": records})

    def answer(self, status, body):
        data = json.dumps(body, separators=(",", ":")).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json;odata=minimalmetadata")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


def main():
    with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json")) as source:
        data = json.load(source)
    server = ThreadingHTTPServer(("127.0.0.1", 7048), Handler)
    server.credential = data["credential"]
    server.sets = {name: [{field: resolve(value) for field, value in record.items()} for record in records]
                   for name, records in data["sets"].items()}
    server.serve_forever()


if __name__ == "__main__":
    main()
