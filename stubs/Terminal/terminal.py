#!/usr/bin/env python3
"""Stand-in for the handheld barcode terminal on its USB serial (VCOM) line.

The terminal is a device and is not rebuilt; this program answers, over a pseudo-terminal, the
exchanges that the RenraTro programs speak, and keeps the terminal's memory in a folder:

  lookup.txt       the last lookup table received (one record a line)
  records.txt      the collected records the terminal sends on READ (one record a line)
  time.txt         the time the host sent after the last READ
  application.agx  the application image (304 packets of 100 bytes); the default one at start

Exchanges (every command and reply ends with CR):
  Send Lookup   host "CIPHER"  -> "ACK"; then each record "<data><CK hi><CK lo>" -> "ACK",
                "NAK" when the checksum is wrong (the host sends it again) or "FUFF" when the
                memory is full; "OVER" -> "ACK" ends the table. CK is the sum of the data bytes
                modulo 65536, a CK byte of 0x0D being sent as 0x0E.

  Data          host "READ" -> "ACK" and the first record; host "ACK" -> the next record or
                "OVER", "NAK" -> the same record again; then host "Time<yyyyMMddHHmmss>". A record
                goes as 0x02, the text, CK hi, CK lo, CR.
  Receive Application  host "VERSION" -> "V106"; "AGXUP#" -> "ASKPASSWORD"; the password, 5
                bytes zero-padded and CR -> "v8000" when it is the application's 5-character
                password (Security package), else "PWERR"; "VerACK" -> packet 0;
                "AGXTRAN#<n>" -> packet n+1, then "OVER". A packet is 100 bytes of the image,
                CK hi, CK lo, CR.
  Send Application     "VERSION" -> "V106"; "AGXDN#" -> "ASKPASSWORD"; the password as above;
                then the host sends packets 0..303 as above, each answered "AGXTRAN#<n>" ("NAK"
                when its checksum is wrong, and the host sends it again); "OVER" -> "OVER", and
                the image becomes the terminal's application.

The port is published as a /dev/ttyUSB* link (Mono lists those names) and, for the WMI stand-in
(stubs/Management), as a USB device VID 24EA / PID 0300 in the file named by TERMINAL_USB_DEVICES
(default <temp>/terminal-usb-devices). Programs that open the port need stubs/ptyshim preloaded.

  python3 stubs/Terminal/terminal.py [--dir FOLDER] [--port /dev/ttyUSB7] [--memory BYTES]
                                     [--noise N] [--mute] [--mute-after N]
--memory limits the lookup memory; --noise N corrupts the N-th record or packet received, or cuts
the N-th record sent (line noise); --mute-after N stops answering after N replies (unplugged);
--mute makes the terminal answer nothing (switched off).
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
PACKETS = 304
DEFAULT_IMAGE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "..", "RenraTro", "resources", "agx.agx")


def checksum(data):
    total = sum(data) & 0xFFFF
    hi, lo = total >> 8, total & 0xFF
    return bytes([hi if hi != 0x0D else 0x0E, lo if lo != 0x0D else 0x0E])


def framed(lead, data):
    return lead + data + checksum(data) + CR


def password(image):
    """The 5-character password of the application in an image (Security package)."""
    index = 62
    for _ in range(4):
        index += 2 + int.from_bytes(image[index:index + 2], "little")
    security = image[index + 2:index + 2 + int.from_bytes(image[index:index + 2], "little")]
    return security[27:32]


class Terminal:
    def __init__(self, folder, memory, noise):
        self.folder = folder
        self.memory = memory
        self.noise = noise
        self.records_seen = 0
        self.mode = None
        self.table = []
        self.sending = []
        self.received = []
        if not os.path.exists(self.file("application.agx")):
            with open(DEFAULT_IMAGE, "rb") as f, open(self.file("application.agx"), "wb") as out:
                out.write(f.read())

    def file(self, name):
        return os.path.join(self.folder, name)

    def image(self):
        with open(self.file("application.agx"), "rb") as f:
            return f.read()

    def take(self, buffer):
        """Takes one frame from the start of buffer; returns (bytes taken, reply), (0, b"") when
        the frame is not complete yet."""
        if self.mode == "download" and len(self.received) < PACKETS:
            if len(buffer) < 103:
                return 0, b""
            return 103, self.download_packet(buffer[:103])
        if CR not in buffer:
            return 0, b""
        n = buffer.index(CR) + 1
        return n, self.reply(buffer[:n])

    def reply(self, frame):
        """Answers one CR-terminated frame from the host; returns the bytes to send."""
        if self.mode == "lookup":
            return self.lookup_record(frame)
        if self.mode in ("password-up", "password-down"):
            if frame[:5] != password(self.image()):
                self.mode = None
                return b"PWERR\r"
            self.mode = "upload" if self.mode == "password-up" else "download"
            self.received = []
            return b"v8000\r"
        if self.mode == "upload" and (frame == b"VerACK\r" or frame.startswith(b"AGXTRAN#")):
            n = 0 if frame == b"VerACK\r" else int(frame[8:-1]) + 1
            image = self.image()
            if n >= len(image) // 100:
                self.mode = None
                return b"OVER\r"
            return framed(b"", image[n * 100:n * 100 + 100])
        if self.mode == "download" and frame == b"OVER\r":
            with open(self.file("application.agx"), "wb") as f:
                f.write(b"".join(self.received))
            self.mode = None
            return b"OVER\r"
        if self.mode == "data":
            return self.data_reply(frame)
        if frame == b"CIPHER\r":
            self.mode, self.table = "lookup", []
            return b"ACK\r"
        if frame == b"READ\r":
            with open(self.file("records.txt"), "ab+") as f:
                f.seek(0)
                self.sending = [r for r in f.read().splitlines()]
            self.mode = "data"
            return b"ACK\r" + (self.record_frame() if self.sending else b"")
        if frame == b"VERSION\r":
            return b"V106\r"
        if frame in (b"AGXUP#\r", b"AGXDN#\r"):
            self.mode = "password-up" if frame == b"AGXUP#\r" else "password-down"
            return b"ASKPASSWORD\r"
        return b""

    def record_frame(self):
        self.records_seen += 1
        frame = framed(b"\x02", self.sending[0])
        return frame[:2] if self.records_seen == self.noise else frame

    def data_reply(self, frame):
        if frame.startswith(b"Time"):
            with open(self.file("time.txt"), "wb") as f:
                f.write(frame[4:-1])
            self.mode = None
            return b""
        if frame == b"ACK\r" and self.sending:
            self.sending.pop(0)
        if not self.sending:
            return b"OVER\r"
        return self.record_frame()

    def download_packet(self, packet):
        self.records_seen += 1
        if self.records_seen == self.noise:
            packet = bytes([packet[0] ^ 0x01]) + packet[1:]
        data = packet[:100]
        if packet[100:102] != checksum(data) or packet[102:] != CR:
            return b"NAK\r"
        self.received.append(data)
        return b"AGXTRAN#%d\r" % (len(self.received) - 1)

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
    parser.add_argument("--mute", action="store_true")
    parser.add_argument("--mute-after", type=int, default=-1)
    args = parser.parse_args()
    os.makedirs(args.dir, exist_ok=True)

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    listing = publish(args.port)
    terminal = Terminal(args.dir, args.memory, args.noise)
    print(args.port, flush=True)

    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    buffer = b""
    try:
        while True:
            select.select([master], [], [])
            buffer += os.read(master, 4096)
            while True:
                n, answer = terminal.take(buffer)
                if n == 0:
                    break
                buffer = buffer[n:]
                if answer and not args.mute and args.mute_after != 0:
                    os.write(master, answer)
                    args.mute_after -= 1
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.port)
        os.remove(listing)


if __name__ == "__main__":
    sys.exit(main())
