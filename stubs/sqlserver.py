#!/usr/bin/env python3
"""Stands in for SQL Server: a small TDS 7.4 server on 127.0.0.1:1433 that loads the .sql scripts
named on its command line into one SQLite database (tables under dbo) and runs each SQL batch on it."""
import socketserver, sqlite3, struct, sys, threading

db = sqlite3.connect(':memory:', check_same_thread=False, isolation_level=None)
db.execute("ATTACH ':memory:' AS dbo")
for path in sys.argv[1:]:
    db.executescript(open(path, encoding='utf-8').read())
lock = threading.Lock()
COLLATION = bytes.fromhex('0904d00034')


def text(value, size='<B'):
    data = str(value).encode('utf-16le')
    return struct.pack(size, len(data) // 2) + data


def token(kind, body):
    return struct.pack('<BH', kind, len(body)) + body


def done(status=0, rows=0):
    return struct.pack('<BHHQ', 0xFD, status, 0, rows)


def reply(kind, message):
    if kind == 0x12:  # PRELOGIN: version 11, encryption not supported, no MARS
        return bytes.fromhex('000010000601001600010400170001ff0b00000000000200')
    if kind == 0x10:  # LOGIN7: any login is taken
        return token(0xAD, b'\x01\x74\x00\x00\x04' + text('SQL stand-in') + b'\x0b\x00\x00\x00') + done()
    sql = message[struct.unpack('<I', message[:4])[0]:].decode('utf-16le')
    try:
        with lock:
            cursor = db.execute(sql)
            rows = cursor.fetchall()
    except sqlite3.Error as error:
        body = struct.pack('<IBB', 50000, 1, 16) + text(error, '<H') + text('stand-in') + text('')
        return token(0xAA, body + struct.pack('<I', 1)) + done(2)
    if cursor.description is None:
        return done(0x10, max(cursor.rowcount, 0))
    ints = [all(type(row[i]) is int for row in rows if row[i] is not None) for i in range(len(cursor.description))]
    out = struct.pack('<BH', 0x81, len(ints))
    for column, is_int in zip(cursor.description, ints):
        out += struct.pack('<IH', 0, 1) + (b'\x26\x04' if is_int else b'\xe7\x40\x1f' + COLLATION) + text(column[0])
    for row in rows:
        out += b'\xd1'
        for value, is_int in zip(row, ints):
            if value is None:
                out += b'\x00' if is_int else b'\xff\xff'
            elif is_int:
                out += struct.pack('<Bi', 4, value)
            else:
                data = str(value).encode('utf-16le')
                out += struct.pack('<H', len(data)) + data
    return out + done(0x10, len(rows))


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        while True:
            message, last = b'', 0
            while not last:
                head = self.rfile.read(8)
                if len(head) < 8:
                    return
                kind, status, length = struct.unpack('>BBH', head[:4])
                last = status & 1
                message += self.rfile.read(length - 8)
            data = reply(kind, message)
            for i in range(0, len(data), 4088):
                chunk = data[i:i + 4088]
                last = int(i + 4088 >= len(data))
                self.wfile.write(struct.pack('>BBHHBB', 4, last, len(chunk) + 8, 0, 1, 0) + chunk)


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer.daemon_threads = True
socketserver.ThreadingTCPServer(('127.0.0.1', 1433), Handler).serve_forever()
