#!/usr/bin/env python3
"""Stand-in for the SQL Server that holds CleanerDB, which can't be had on these machines.

A small TDS 7.4 server (Python standard library only) on 127.0.0.1. At start it runs the
schema that ships with VelleLin (CleanerDB.sql) into SQLite, translating only what SQLite
needs: the identity column and the stored procedure, whose body is kept and run on call. It then
executes what the program sends: SQL batches, parameterized text as RPC sp_executesql, and
stored procedures as RPC with named parameters. Results go back as TDS result sets (int,
nvarchar, bit, float, NULL) and row counts; SQL that fails comes back as a SQL error.

    python3 tds_server.py [--port 14330] [--db FILE] [--schema PATH]
Port and database file may also come from CLEANERDB_PORT and CLEANERDB_FILE; the default
database is in memory.
"""
import argparse
import os
import re
import socketserver
import sqlite3
import struct
import threading

HERE = os.path.dirname(os.path.abspath(__file__))
DEFAULT_SCHEMA = os.path.join(HERE, "..", "..", "VelleLin", "CleanerDB.sql")
COLLATION = b"\x09\x04\xd0\x00\x34"  # Latin1_General_CI_AS
PACKET_SIZE = 4096

# Packet types.
SQL_BATCH, RPC, TABULAR_RESULT, ATTENTION, LOGIN7, PRELOGIN = 0x01, 0x03, 0x04, 0x06, 0x10, 0x12
# Data types.
INTN, BITN, FLTN, NVARCHAR, NCHAR, BIGVARCHAR, BIGCHAR = 0x26, 0x68, 0x6D, 0xE7, 0xEF, 0xA7, 0xAF
FIXED = {0x30: ("<B", 1), 0x32: ("<B", 1), 0x34: ("<h", 2), 0x38: ("<i", 4), 0x7F: ("<q", 8), 0x3E: ("<d", 8)}
# Done status bits.
DONE_FINAL, DONE_MORE, DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x00, 0x01, 0x02, 0x10, 0x20
SELECT = 0xC1  # the current command of a statement that returned rows


class SqlError(Exception):
    pass


def ucs2(text):
    return text.encode("utf-16-le")


def b_varchar(text):
    return bytes([len(text)]) + ucs2(text)


def us_varchar(text):
    return struct.pack("<H", len(text)) + ucs2(text)


class Database:
    """SQLite holding the translated schema; one connection, used under a lock."""

    def __init__(self, path, schema_path):
        sqlite3.register_converter("BIT", lambda raw: raw not in (b"0", b""))
        self.conn = sqlite3.connect(path, check_same_thread=False, detect_types=sqlite3.PARSE_DECLTYPES,
                                    isolation_level=None)
        self.lock = threading.Lock()
        self.procedures = {}
        with open(schema_path, encoding="utf-8-sig") as schema:
            batches = re.split(r"^\s*GO\s*$", schema.read(), flags=re.M | re.I)
        for batch in batches:
            self.load_batch(re.sub(r"--[^\n]*", "", batch).strip())

    def load_batch(self, batch):
        if not batch or re.match(r"(CREATE\s+DATABASE|USE)\b", batch, re.I):
            return
        proc = re.match(r"CREATE\s+PROC(?:EDURE)?\s+(\w+)(.*?)\bAS\s+BEGIN\b(.*)\bEND\s*;?\s*$", batch, re.I | re.S)
        if proc:
            params = [name.lower() for name in re.findall(r"@(\w+)", proc.group(2))]
            self.procedures[proc.group(1).lower()] = (params, proc.group(3).strip())
            return
        table_sql = re.sub(r"\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", batch, flags=re.I)
        try:
            self.conn.execute(table_sql)
        except sqlite3.OperationalError as error:
            if "already exists" not in str(error):
                raise

    def run(self, sql, params):
        """Runs one or more statements; returns a list of (columns, rows, rowcount)."""
        results = []
        with self.lock:
            try:
                for statement in split_statements(sql):
                    names = set(re.findall(r"[@:$](\w+)", statement))
                    cursor = self.conn.execute(statement, {n: params[n.lower()] for n in names if n.lower() in params})
                    if cursor.description:
                        rows = cursor.fetchall()
                        results.append(([d[0] for d in cursor.description], rows, len(rows)))
                    else:
                        results.append((None, [], max(cursor.rowcount, 0)))
            except sqlite3.Error as error:
                raise SqlError(str(error))
        return results

    def call(self, name, params):
        procedure = self.procedures.get(name.lower().split(".")[-1])
        if procedure is None:
            raise SqlError("Could not find stored procedure '%s'." % name)
        expected, body = procedure
        missing = [p for p in expected if p not in params]
        if missing:
            raise SqlError("Procedure '%s' expects parameter '@%s', which was not supplied." % (name, missing[0]))
        return self.run(body, params)


def split_statements(sql):
    statements, current, quoted = [], [], False
    for char in sql:
        if char == "'":
            quoted = not quoted
        if char == ";" and not quoted:
            statements.append("".join(current))
            current = []
        else:
            current.append(char)
    statements.append("".join(current))
    return [s.strip() for s in statements if s.strip()]


class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, count):
        chunk = self.data[self.pos:self.pos + count]
        if len(chunk) < count:
            raise SqlError("Malformed request.")
        self.pos += count
        return chunk

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def text(self, chars):
        return self.take(chars * 2).decode("utf-16-le")

    def skip_all_headers(self):
        self.take(self.unpack("<I") - 4)

    def type_value(self):
        """Reads a TYPE_INFO and the value that follows it."""
        kind = self.unpack("<B")
        if kind in FIXED:
            fmt, size = FIXED[kind]
            return struct.unpack(fmt, self.take(size))[0]
        if kind in (INTN, BITN, FLTN):
            self.take(1)
            size = self.unpack("<B")
            if size == 0:
                return None
            if kind == BITN:
                return self.take(1) != b"\x00"
            if kind == FLTN:
                return struct.unpack("<f" if size == 4 else "<d", self.take(size))[0]
            return int.from_bytes(self.take(size), "little", signed=True)
        if kind in (NVARCHAR, NCHAR, BIGVARCHAR, BIGCHAR):
            max_length = self.unpack("<H")
            self.take(5)
            raw = self.plp() if max_length == 0xFFFF else self.short_value()
            if raw is None:
                return None
            return raw.decode("utf-16-le" if kind in (NVARCHAR, NCHAR) else "latin-1")
        raise SqlError("Parameter type 0x%02X is not supported here." % kind)

    def short_value(self):
        size = self.unpack("<H")
        return None if size == 0xFFFF else self.take(size)

    def plp(self):
        if self.unpack("<Q") == 0xFFFFFFFFFFFFFFFF:
            return None
        chunks = []
        while True:
            size = self.unpack("<I")
            if size == 0:
                return b"".join(chunks)
            chunks.append(self.take(size))


def column_type(values):
    present = [v for v in values if v is not None]
    if present and all(isinstance(v, bool) for v in present):
        return BITN, 1
    if present and all(isinstance(v, int) and not isinstance(v, bool) for v in present):
        return INTN, 4 if all(-2 ** 31 <= v < 2 ** 31 for v in present) else 8
    if present and all(isinstance(v, float) for v in present):
        return FLTN, 8
    return NVARCHAR, 8000


def result_set(columns, rows):
    types = [column_type([row[i] for row in rows]) for i in range(len(columns))]
    out = bytearray(b"\x81" + struct.pack("<H", len(columns)))
    for name, (kind, size) in zip(columns, types):
        out += struct.pack("<IH", 0, 0x0001) + bytes([kind])
        out += struct.pack("<H", size) + COLLATION if kind == NVARCHAR else bytes([size])
        out += b_varchar(name)
    for row in rows:
        out += b"\xd1"
        for value, (kind, size) in zip(row, types):
            if kind == NVARCHAR:
                out += b"\xff\xff" if value is None else struct.pack("<H", len(ucs2(str(value)))) + ucs2(str(value))
            elif value is None:
                out += b"\x00"
            elif kind == BITN:
                out += b"\x01" + bytes([1 if value else 0])
            elif kind == FLTN:
                out += b"\x08" + struct.pack("<d", value)
            else:
                out += bytes([size]) + value.to_bytes(size, "little", signed=True)
    return bytes(out)


def done(token, status, count=0, command=0):
    return bytes([token]) + struct.pack("<HHQ", status, command, count)


def error_token(message, number=50000):
    body = struct.pack("<iBB", number, 1, 16) + us_varchar(message) + b_varchar("CleanerDB") + b_varchar("") + struct.pack("<i", 1)
    return b"\xaa" + struct.pack("<H", len(body)) + body


def env_change(kind, new, old=b"\x00"):
    body = bytes([kind]) + new + old
    return b"\xe3" + struct.pack("<H", len(body)) + body


class TdsHandler(socketserver.BaseRequestHandler):
    def read_message(self):
        data, kind = bytearray(), None
        while True:
            header = self.read_exact(8)
            if header is None:
                return None, None
            kind, status, length = header[0], header[1], struct.unpack(">H", header[2:4])[0]
            data += self.read_exact(length - 8) or b""
            if status & 0x01:
                return kind, bytes(data)

    def read_exact(self, count):
        data = bytearray()
        while len(data) < count:
            chunk = self.request.recv(count - len(data))
            if not chunk:
                return None
            data += chunk
        return bytes(data)

    def send(self, payload, kind=TABULAR_RESULT):
        step = PACKET_SIZE - 8
        for packet_id, start in enumerate(range(0, max(len(payload), 1), step)):
            chunk = payload[start:start + step]
            last = start + step >= len(payload)
            header = struct.pack(">BBHHBB", kind, 0x01 if last else 0x00, len(chunk) + 8, 0, (packet_id + 1) % 256, 0)
            self.request.sendall(header + chunk)

    def handle(self):
        database = self.server.database
        while True:
            kind, data = self.read_message()
            if kind is None:
                return
            if kind == PRELOGIN:
                self.send(prelogin_reply())
            elif kind == LOGIN7:
                self.send(env_change(1, b_varchar("CleanerDB"), b_varchar("master")) + env_change(7, b"\x05" + COLLATION)
                          + login_ack() + done(0xFD, DONE_FINAL))
            elif kind == SQL_BATCH:
                self.send(self.answer(lambda: database.run(batch_text(data), {}), 0xFD))
            elif kind == RPC:
                self.send(self.answer(lambda: self.rpc(database, data), 0xFF))
            elif kind == ATTENTION:
                self.send(done(0xFD, DONE_ATTN))

    def rpc(self, database, data):
        reader = Reader(data)
        reader.skip_all_headers()
        name_length = reader.unpack("<H")
        name = "sp_executesql" if name_length == 0xFFFF and reader.unpack("<H") == 10 else None
        if name_length != 0xFFFF:
            name = reader.text(name_length)
        if name is None:
            raise SqlError("Only sp_executesql is supported among the system procedures.")
        reader.take(2)
        params, positional = {}, []
        while reader.pos < len(data) and data[reader.pos] not in (0x80, 0xFF, 0xFE):
            param_name = reader.text(reader.unpack("<B"))
            reader.take(1)
            value = reader.type_value()
            if param_name:
                params[param_name.lstrip("@").lower()] = value
            else:
                positional.append(value)
        if name.lower() == "sp_executesql":
            statement = positional[0] if positional else params.pop("stmt", "")
            params.pop("params", None)
            return database.run(statement, params)
        return database.call(name, params)

    @staticmethod
    def answer(work, statement_done):
        """Runs the work and returns its result sets and counts as TDS tokens."""
        try:
            results = work()
        except SqlError as error:
            tail = b"\x79" + struct.pack("<i", -6) + done(0xFE, DONE_ERROR) if statement_done == 0xFF else done(0xFD, DONE_ERROR)
            return error_token(str(error)) + tail
        out = bytearray()
        for columns, rows, count in results:
            if columns:
                out += result_set(columns, rows)
            out += done(statement_done, DONE_COUNT | DONE_MORE, count, SELECT if columns else 0)
        if statement_done == 0xFF:
            return bytes(out) + b"\x79" + struct.pack("<i", 0) + done(0xFE, DONE_FINAL)
        return bytes(out) + done(0xFD, DONE_FINAL)


def batch_text(data):
    reader = Reader(data)
    reader.skip_all_headers()
    return data[reader.pos:].decode("utf-16-le")


def prelogin_reply():
    options = [(0x00, b"\x0f\x00\x07\xd0\x00\x00"), (0x01, b"\x02"), (0x02, b"\x00"), (0x04, b"\x00")]
    offset = len(options) * 5 + 1
    head, body = bytearray(), bytearray()
    for token, value in options:
        head += struct.pack(">BHH", token, offset + len(body), len(value))
        body += value
    return bytes(head) + b"\xff" + bytes(body)


def login_ack():
    body = b"\x01" + b"\x74\x00\x00\x04" + b_varchar("Microsoft SQL Server") + b"\x0f\x00\x07\xd0"
    return b"\xad" + struct.pack("<H", len(body)) + body


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=int(os.environ.get("CLEANERDB_PORT", "14330")))
    parser.add_argument("--db", default=os.environ.get("CLEANERDB_FILE", ":memory:"))
    parser.add_argument("--schema", default=DEFAULT_SCHEMA)
    args = parser.parse_args()
    server = Server(("127.0.0.1", args.port), TdsHandler)
    server.database = Database(args.db, args.schema)
    print("CleanerDB stand-in listening on 127.0.0.1:%d" % args.port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
