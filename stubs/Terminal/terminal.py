#!/usr/bin/env python3
"""Stand-in for the handheld barcode terminal on its USB serial (VCOM) line.

The terminal is a device and is not rebuilt; this program answers, over a pseudo-terminal, the
exchanges that the RenraTro programs speak, and keeps the terminal's memory in a folder:

  lookup.txt   the last lookup table received (one record a line)

Exchanges (every command and reply ends with CR):
  Send Lookup   host "CIPHER"  -> "ACK"; then each record "<data><CK hi><CK lo>" -> "ACK",
                "NAK" when the checksum is wrong (the host sends it again) or "FUFF" when the
                memory is full; "OVER" -> "ACK" ends the table. CK is the sum of the data bytes
                modulo 65536, a CK byte of 0x0D being sent as 0x0E.

The port is published as a /dev/ttyUSB* link (Mono lists those names) and, for the WMI stand-in
(stubs/Management), as a USB device VID 24EA / PID 0300 in the file named by TERMINAL_USB_DEVICES
(default <temp>/terminal-usb-devices). Programs that open the port need stubs/ptyshim preloaded.

  python3 stubs/Terminal/terminal.py [--dir FOLDER] [--port /dev/ttyUSB7] [--memory BYTES]
                                     [--noise N]
--memory limits the lookup memory; --noise N corrupts the N-th record received (line noise).
The port name is printed on the first line of output once the terminal is ready.
"""
import argparse
import os
import select
import signal
import sys
import tempfile
import tty

CR = b"\r"


def checksum(data):
    total = sum(data) & 0xFFFF
    hi, lo = total >> 8, total & 0xFF
    return bytes([hi if hi != 0x0D else 0x0E, lo if lo != 0x0D else 0x0E])


class Terminal:
    def __init__(self, folder, memory, noise):
        self.folder = folder
        self.memory = memory
        self.noise = noise
        self.records_seen = 0
        self.mode = None
        self.table = []

    def reply(self, frame):
        """Answers one CR-terminated frame from the host; returns the bytes to send."""
        if self.mode == "lookup":
            return self.lookup_record(frame)
        if frame == b"CIPHER\r":
            self.mode, self.table = "lookup", []
            return b"ACK\r"
        return b""

    def lookup_record(self, frame):
        if frame == b"OVER\r":
            with open(os.path.join(self.folder, "lookup.txt"), "wb") as f:
                f.write(b"".join(r + b"\n" for r in self.table))
            self.mode = None
            return b"ACK\r"
        self.records_seen += 1
        if self.records_seen == self.noise:
            frame = bytes([frame[0] ^ 0x01]) + frame[1:]
        data = frame[:-3]
        if len(frame) < 3 or frame[-3:-1] != checksum(data):
            return b"NAK\r"
        if sum(len(r) for r in self.table) + len(data) > self.memory:
            self.mode = None
            return b"FUFF"
        self.table.append(data)
        return b"ACK\r"


def publish(port):
    listing = os.environ.get("TERMINAL_USB_DEVICES") or os.path.join(tempfile.gettempdir(), "terminal-usb-devices")
    with open(listing, "w") as f:
        # The programs take the port from between the first "(" and ")" of a caption that holds
        # "(COM": the Linux device comes first, then its COM-style name.
        number = "".join(c for c in port if c.isdigit())
        f.write("USB\\VID_24EA&PID_0300\\%s\tUSB Serial Device (%s) (COM%s)\n" % (number, port, number))
    return listing


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("--dir", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "memory"))
    parser.add_argument("--port", default="/dev/ttyUSB7")
    parser.add_argument("--memory", type=int, default=1 << 20)
    parser.add_argument("--noise", type=int, default=0)
    args = parser.parse_args()
    os.makedirs(args.dir, exist_ok=True)

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    listing = publish(args.port)
    print(args.port, flush=True)

    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    terminal = Terminal(args.dir, args.memory, args.noise)
    buffer = b""
    try:
        while True:
            select.select([master], [], [])
            buffer += os.read(master, 4096)
            while CR in buffer:
                frame, buffer = buffer[:buffer.index(CR) + 1], buffer[buffer.index(CR) + 1:]
                answer = terminal.reply(frame)
                if answer:
                    os.write(master, answer)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.port)
        os.remove(listing)


if __name__ == "__main__":
    sys.exit(main())
