# Stand-in for SQL Server: TDS in front of an in-memory SQLite database.
import socket, sqlite3, struct, sys

db = sqlite3.connect(':memory:')
for name in sys.argv[1:]:
    db.executescript(open(name, encoding='utf-8').read())
ANSWERS = {0x12: bytes.fromhex('00000b000601001100 01 ff 0f0000000000 02'),
           0x10: bytes.fromhex('ad0a00 01 74000004 00 00000000 fd 0000 0000 0000000000000000')}

def batch(body):
    cursor = db.execute(body[struct.unpack('<I', body[:4])[0]:].decode('utf-16-le'))
    rows = cursor.fetchall()
    out = b'\x81' + struct.pack('<H', len(cursor.description))
    for name, *_ in cursor.description:
        out += bytes.fromhex('00000000 0100 e7 401f 0904d00034') + bytes([len(name)]) + name.encode('utf-16-le')
    for row in rows:
        out += b'\xd1'
        for value in row:
            out += b'\xff\xff' if value is None else struct.pack('<H', len(data := value.encode('utf-16-le'))) + data
    return out + bytes.fromhex('fd 1000 c100') + struct.pack('<Q', len(rows))

server = socket.create_server(('127.0.0.1', 1433))
while True:
    with server.accept()[0] as client:
        while header := client.recv(8, socket.MSG_WAITALL):
            body = client.recv(struct.unpack('>H', header[2:4])[0] - 8, socket.MSG_WAITALL)
            out = ANSWERS.get(header[0]) or batch(body)
            client.sendall(struct.pack('>BBHHBB', 4, 1, len(out) + 8, 0, 1, 0) + out)
