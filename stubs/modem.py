#!/usr/bin/env python3
"""Stand-in for the POCSAG encoder modem, the device that Form3 configures over a serial port.

It serves a pseudo-terminal, links its slave at the path given first on the command line, and
answers there as the modem does: a greeting whenever the port is opened (the banner given second
on the command line, or the modem's own), the "?" listing of its settings, each setter checked
against its range and stored ("0\\r" when taken, "1\\r" when refused), U for the Morse text that
the listing shows as M, Z0 (settings back to their defaults) and Z1 (that, and the message timers
erased). The settings live as long as the process, across connections.

    python3 stubs/modem.py /tmp/ttyPOCSAG ["OTHER BANNER"]
"""
import os
import select
import sys
import time
import tty

BANNER = "AVR POCSAG TRANSCODER VER 3.xx (c) 2014 Jan Sample X0ABC"
MORSE = set("ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789 ")


def number(low, high):
    return lambda value: value.isascii() and value.isdigit() and low <= int(value) <= high


def beacon(value):
    parts = value.split(",")
    return (len(parts) == 3 and number(0, 3600)(parts[0]) and number(0, 5)(parts[1])
            and FLAG(parts[2]))


def morse(text):
    return 0 < len(text) <= 8 and all(c in MORSE for c in text.upper())


FLAG = number(0, 1)
# In the listing's order: the key, its default and the check of a new value. E and F keys carry
# their slot or function number, listed and set as "E3,300" or "F1,N".
SETTINGS = [("B", "1", number(0, 2)), ("C", "1", number(0, 2)), ("R", "1", FLAG), ("X", "0", FLAG),
            ("I", "0", FLAG), ("H", "0", FLAG), ("T", "1", FLAG), ("G", "0", number(0, 2)),
            ("J", "50", number(0, 255)), ("K", "50", number(0, 255)), ("L", "100", number(0, 255)),
            ("Y", "0", FLAG), ("W", "60", number(0, 255)), ("O", "600", number(0, 3600)),
            ("A", "0,0,0", beacon)]
SETTINGS += [("E%d" % slot, "0", number(0, 3600)) for slot in range(1, 6)]
SETTINGS += [("F%d" % function, "A", lambda value: value in ("A", "N")) for function in range(4)]
SETTINGS += [("M", "SOS", morse)]
CHECKS = {key: check for key, _, check in SETTINGS}


def defaults(values, messages):
    for key, default, _ in SETTINGS:
        if messages or not key.startswith("E"):
            values[key] = default


def answer(values, command):
    if command == "?":
        return "".join(key + ("," if len(key) == 2 else "") + values[key] + "\r"
                       for key, _, _ in SETTINGS)
    if command in ("Z0", "Z1"):
        defaults(values, command == "Z1")
        return "0\r"
    letter, value = command[:1], command[1:]
    if letter == "M":
        return "1\r"
    if letter == "U":
        letter = "M"
    elif letter in ("E", "F"):
        number_, _, value = value.partition(",")
        letter += number_
    if letter in CHECKS and CHECKS[letter](value):
        values[letter] = value
        return "0\r"
    return "1\r"


def serve(link, banner):
    master, slave = os.openpty()
    tty.setraw(slave)
    name = os.ttyname(slave)
    # With the slave closed here, the master reports POLLHUP until the program opens the port.
    os.close(slave)
    if os.path.lexists(link):
        os.unlink(link)
    os.symlink(name, link)
    values = {}
    defaults(values, True)
    poller = select.poll()
    poller.register(master, select.POLLIN)
    connected, pending = False, b""
    while True:
        events = dict(poller.poll(100)).get(master, 0)
        if events & select.POLLHUP:
            connected, pending = False, b""
            time.sleep(0.05)
            continue
        if not connected:
            connected = True
            # The modem starts when the port is opened, then greets.
            time.sleep(0.3)
            os.write(master, (banner + "\r\n").encode())
        if events & select.POLLIN:
            try:
                pending += os.read(master, 1024)
            except OSError:
                continue
            pending = pending.translate(None, b"\n\0\x11\x13")
            while b"\r" in pending:
                command, pending = pending.split(b"\r", 1)
                os.write(master, answer(values, command.decode("ascii", "replace")).encode())


if __name__ == "__main__":
    serve(sys.argv[1], sys.argv[2] if len(sys.argv) > 2 else BANNER)
