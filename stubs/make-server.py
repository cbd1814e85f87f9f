#!/usr/bin/env python3
"""Stand-in for the game server's data: writes one character or warehouse .dat file in the
layout that Find items reads, a run of 36-byte records, each a 4-byte little-endian item ID
(0 for an empty slot) and a 32-byte ASCII name padded with zero bytes.

Usage: make-server.py SERVER userdata/<0-255>/<character> "ID=Name" ...
       make-server.py SERVER warehouse/<0-255>/<account> "ID=Name" ...
writes SERVER/DataServer/<kind>/<number>/<name>.dat."""
import os, struct, sys

server, place, records = sys.argv[1], sys.argv[2], sys.argv[3:]
path = os.path.join(server, "DataServer", place + ".dat")
os.makedirs(os.path.dirname(path), exist_ok=True)
with open(path, "wb") as out:
    for record in records:
        item, name = record.split("=", 1)
        out.write(struct.pack("<I32s", int(item), name.encode("ascii")))
