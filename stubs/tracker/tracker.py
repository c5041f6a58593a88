#!/usr/bin/env python3
"""Stand-in for the GPS tracker device, for running and testing the program without hardware.

It opens a pseudo-terminal, puts it in raw mode, keeps its own slave end open and links that
slave as COM<n> in a directory (Mono's SerialPort opens "COM7" as ./COM7 in the program's
working directory). It then answers every AB AB frame with a good CRC from an in-memory device:
probe, device information (0x9C), settings memory (EEP, or EEP2 IDs with --eep2), track log
(0x96), OBD faults (0xE0), speed log (0x81), deletes (0xC4-0xC7) and protocol switch (0x99).
Exactly one reply frame per request, in one write; nothing is ever sent unasked.
Under Mono, run the program with LD_PRELOAD=modemctl_shim.so (see Makefile) so that
SerialPort.Open() accepts the pty.
Standard library only.
"""
import argparse
import csv
import datetime
import json
import os
import select
import signal
import struct
import sys
import time
import tty

HEAD = b"\xab\xab"
EPOCH = datetime.datetime(2000, 1, 1)
OBD_MODELS = (25, 26)  # TC68CN, TC68EN: 64-byte log records, fault count in the GPRS field
JALNERIA = 33  # MVT800 Jalneria: its own memory map (FrmMainMVT800Jalneria)
APN_REGS = (0x500, 0x501, 0x502)  # Jalneria: APN, APN user, APN password, 32 bytes each, by number
PAGE = 40  # ID-list entries per 0x2001 page
HERE = os.path.dirname(os.path.abspath(__file__))


def crc16(data):
    """CRC-16/CCITT-FALSE: poly 0x1021, init 0xFFFF, no reflection, no final XOR."""
    crc = 0xFFFF
    for b in data:
        crc ^= b << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) if crc & 0x8000 else (crc << 1)
        crc &= 0xFFFF
    return crc


def frame(body):
    """AB AB | LEN (big-endian, CMD+payload) | body | CRC high byte first."""
    f = HEAD + struct.pack(">H", len(body)) + bytes(body)
    return f + struct.pack(">H", crc16(f))


def hexs(b, limit=40):
    s = " ".join("%02X" % x for x in b[:limit])
    return s + (" ..(%d bytes)" % len(b) if len(b) > limit else "")


def parse_time(s):
    s = s.strip()
    if s.isdigit():
        return int(s)
    dt = datetime.datetime.strptime(s, "%Y-%m-%d %H:%M:%S")
    return int((dt - EPOCH).total_seconds())


def num(row, key, conv=int):
    v = (row.get(key) or "").strip()
    return conv(v) if v else conv(0)


def read_csv(path):
    with open(path, newline="") as f:
        lines = [l for l in f if l.strip() and not l.lstrip().startswith("#")]
    return list(csv.DictReader(lines))


def load_track(path):
    rows = []
    for r in read_csv(path):
        rows.append({
            "time": parse_time(r["time"]),
            "lat": round(num(r, "lat", float) * 1e6), "lon": round(num(r, "lon", float) * 1e6),
            "speed": num(r, "speed"), "direction": num(r, "direction"), "altitude": num(r, "altitude"),
            "odometer": num(r, "odometer"), "alarm": num(r, "alarm"),
            "state": (r.get("state") or "0000").strip().zfill(4)[-4:],
            "battery": num(r, "battery"), "voltage": round(num(r, "voltage", float) * 10),
            "satellites": num(r, "satellites"),
            "obd": [num(r, k) for k in ("rpm", "identifications", "coolant", "fuel_consumption", "intake_temp",
                                        "fuel_pressure", "air_pressure", "inair_pressure", "air_flow",
                                        "throttle", "trip_odometer", "fuel_left")],
        })
    return rows


def load_faults(path):
    return [{"time": parse_time(r["time"]),
             "lat": round(num(r, "lat", float) * 1e6), "lon": round(num(r, "lon", float) * 1e6),
             "code": int((r.get("code") or "0").strip(), 16),
             "freeze": "".join((r.get("freeze") or "").split())} for r in read_csv(path)]


def track_record(r, size):
    """32-byte record (64 for OBD models), little-endian, as ClsDorriLiaCOM.getLocationInfoFromBytes reads it."""
    b = bytearray(size)
    struct.pack_into("<iiiHHhIB", b, 0, r["time"], r["lon"], r["lat"], r["speed"] & 0xFFFF,
                     r["direction"] & 0xFFFF, r["altitude"], r["odometer"] & 0xFFFFFFFF, r["alarm"] & 0xFF)
    b[23:25] = bytes.fromhex(r["state"])
    struct.pack_into("<BH", b, 25, r["battery"] & 0xFF, r["voltage"] & 0xFFFF)
    if size == 64:
        o = r["obd"]
        struct.pack_into("<HBBHBHBBBBIB", b, 33, o[0] & 0xFFFF, o[1] & 0xFF, o[2] & 0xFF, o[3] & 0xFFFF,
                         o[4] & 0xFF, o[5] & 0xFFFF, o[6] & 0xFF, o[7] & 0xFF, o[8] & 0xFF, o[9] & 0xFF,
                         o[10] & 0xFFFFFFFF, o[11] & 0xFF)
    return bytes(b)


def speed_record(r):
    """32-byte speed-log record, as ClsDorriLiaCOM.getSpeedLog reads it."""
    return struct.pack("<IiiHHHIBBHHHBB", r["time"], r["lon"], r["lat"], r["speed"] & 0x7FFF,
                       r["altitude"] & 0xFFFF, r["direction"] & 0xFFFF, r["odometer"] & 0xFFFFFFFF,
                       r["satellites"] & 0xFF, int(r["state"][:2], 16), r["voltage"] & 0xFFFF, 0, 0,
                       r["alarm"] & 0xFF, 0)


def fault_record(r):
    """512-byte OBD fault record: time, lon, lat, code (hex of byte 13 then 12), freeze frame 14..511."""
    b = bytearray(512)
    struct.pack_into("<iiiH", b, 0, r["time"], r["lon"], r["lat"], r["code"] & 0xFFFF)
    ff = bytes.fromhex(r["freeze"])[:498]
    b[14:14 + len(ff)] = ff
    return bytes(b)


def parse_value(spec, length, subst):
    spec = (spec or "").strip()
    kind, _, val = spec.partition(":")
    if not spec:
        data = b""
    elif kind == "hex":
        data = b""
        for tok in val.split():
            byte, _, rep = tok.partition("*")
            data += bytes([int(byte, 16)]) * (int(rep) if rep else 1)
    elif kind == "text":
        data = val.format(**subst).encode("ascii")
    elif kind in ("u8", "u16", "i32", "u32"):
        data = struct.pack({"u8": "<B", "u16": "<H", "i32": "<i", "u32": "<I"}[kind], int(val, 0))
    else:
        raise ValueError("bad value %r" % spec)
    return bytearray(data[:length].ljust(length, b"\0"))


class Device:
    def __init__(self, a):
        self.a = a
        self.obd = a.model in OBD_MODELS
        self.eep = bytearray(0x10000)
        imei = a.imei.encode()[:16].ljust(16, b"\0")
        if a.model != JALNERIA:  # Jalneria keeps its server address there
            self.eep[103:103 + 16] = imei  # the GPRS block's IMEI (FrmCommon reads it at 0+103)
        self.eep[0x3000:0x3000 + 16] = imei  # the device's own IMEI, where FrmCommon writes a new one
        struct.pack_into("<H", self.eep, 660, 115)  # low external power alarm, 11.5 V (FrmCommon's box starts at 9 V)
        self.factory = bytes(self.eep)
        self.ids = {}
        if a.eep2:
            subst = {"imei": a.imei, "sn": a.sn, "fw": a.firmware}
            for r in read_csv(a.id_table):
                i = int(r["id"], 16)
                self.ids[i] = parse_value(r.get("value"), int(r["len"]), subst)
            self.ids[0x02BA] = bytearray([a.eep_version])
        self.factory_ids = {k: bytes(v) for k, v in self.ids.items()}
        self.backup = None
        self.log = load_track(a.track) if a.track else []
        self.faults = load_faults(a.faults) if a.faults else []
        self.sms, self.gprs, self.protocol = a.sms, a.gprs, 0
        if a.state and os.path.exists(a.state):
            self.load(a.state)

    # --- optional memory file -------------------------------------------------------------
    def load(self, path):
        with open(path) as f:
            s = json.load(f)
        self.eep = bytearray(bytes.fromhex(s["eep"]))
        self.ids.update({int(k, 16): bytearray(bytes.fromhex(v)) for k, v in s.get("ids", {}).items()})
        self.log, self.faults = s["log"], s["faults"]
        self.sms, self.gprs, self.protocol = s["sms"], s["gprs"], s["protocol"]

    def save(self):
        if not self.a.state:
            return
        s = {"eep": self.eep.hex(), "ids": {"%04X" % k: bytes(v).hex() for k, v in self.ids.items()},
             "log": self.log, "faults": self.faults, "sms": self.sms, "gprs": self.gprs,
             "protocol": self.protocol}
        tmp = self.a.state + ".tmp"
        with open(tmp, "w") as f:
            json.dump(s, f)
        os.replace(tmp, self.a.state)

    # --- replies --------------------------------------------------------------------------
    def handle(self, cmd, p):
        """Returns (reply body, True if the device state changed)."""
        if cmd == 0x9C:
            return self.device_info(), False
        if cmd == 0x95:
            return (self.read_ids(p) if self.a.eep2 else self.read_eep(p)), False
        if cmd == 0x94:
            return (self.write_ids(p) if self.a.eep2 else self.write_eep(p)), True
        if cmd == 0x96:
            size = 64 if self.obd else 32
            return self.records(cmd, p, [track_record(r, size) for r in self.log]), False
        if cmd == 0x81:
            a = self.a
            car, vin, driver, licence = (a.speed_header.split(",") + ["", "", "", ""])[:4]
            heads = [a.imei.encode()[:16].ljust(16, b"\0") + car.encode()[:16].ljust(16, b"\0"),
                     vin.encode()[:32].ljust(32, b"\0"),
                     driver.encode()[:16].ljust(16, b"\0") + licence.encode()[:16].ljust(16, b"\0")]
            return self.records(cmd, p, heads + [speed_record(r) for r in self.log]), False
        if cmd == 0xE0:
            return self.records(cmd, p, [fault_record(r) for r in self.faults]), False
        if cmd in (0xC4, 0xC5, 0xC6, 0xC7):
            if cmd == 0xC4:
                self.sms = 0
            elif cmd == 0xC5:
                self.gprs = 0
            elif cmd == 0xC6:
                self.log = []
            else:
                self.faults = []
            return bytes([cmd, 0x01]), True
        if cmd == 0x99:
            ok = len(p) >= 1 and p[0] in (1, 2)
            if ok:
                self.protocol = p[0]
            return bytes([0x99, 0x01 if ok else 0x00]), ok
        return bytes([cmd, 0x00]), False  # unknown command: a reply the program ignores

    def device_info(self):
        a = self.a
        third = len(self.faults) if self.obd else self.gprs  # the program reads the OBD fault count at 11..14
        body = struct.pack(">BHB6I", 0x9C, a.model, min(a.power, 100),
                           self.sms, max(a.sms_max, self.sms), third, max(a.gprs_max, third),
                           len(self.log), max(a.log_max, len(self.log)))
        imei = bytes(self.ids[0x3000] if 0x3000 in self.ids else self.eep[0x3000:0x3010]).split(b"\0")[0].decode("ascii", "replace")
        text = "%s,%s,%s,%s," % (a.firmware, imei, a.sn, a.mask)
        return body + text.encode("ascii") + bytes([a.vehicle_type & 0xFF])

    def place(self, off):
        """Where an address lies in the memory: Jalneria's APN registers get 32 bytes each."""
        if self.a.model == JALNERIA and off in APN_REGS:
            return 0xF000 + (off - APN_REGS[0]) * 32
        return off

    def read_eep(self, p):
        if len(p) < 4:
            return b"\x95\x00"
        off, n = struct.unpack(">HH", p[:4])
        off = self.place(off)
        data = bytes(self.eep[off:off + n]).ljust(n, b"\0")
        return b"\x95" + data

    def write_eep(self, p):
        if len(p) < 2:
            return b"\x94\x00"
        off = struct.unpack(">H", p[:2])[0]
        data = p[2:]
        if self.a.model == JALNERIA and off == 2 and data == bytes(4):  # Jalneria's factory reset
            self.eep = bytearray(self.factory)
            return b"\x94\x01"
        off = self.place(off)
        if off + len(data) > len(self.eep):
            return b"\x94\x00"
        self.eep[off:off + len(data)] = data
        if off == 0x300 and data == bytes(4):  # factory reset: four zero bytes over the SMS password
            self.eep = bytearray(self.factory)
        return b"\x94\x01"

    def listed(self):
        return sorted(i for i in self.ids if i >= 0x2800)

    def read_ids(self, p):
        out = bytearray(b"\x95")
        if len(p) >= 4 and p[:2] == b"\x20\x01":  # ID list page: 95 2001 0002 page(2)
            page = struct.unpack(">H", p[4:6])[0] if len(p) >= 6 else 0
            ids = self.listed()[page * PAGE:(page + 1) * PAGE]
            if not ids:
                return bytes(out + p[:4] + b"\0\0")  # only the leading 2001 entry, which the program skips
            for i in ids:
                out += struct.pack(">HHH", i, len(self.ids[i]) & 0x0FFF, 0)
            return bytes(out)
        for k in range(0, len(p) - 3, 4):
            i, lw = struct.unpack(">HH", p[k:k + 4])
            if i == 0x2000:  # ALLID: packet index, number of ID-list packets
                pages = (len(self.listed()) + PAGE - 1) // PAGE
                val = struct.pack(">HH", 0, pages)
            else:
                val = bytes(self.ids.get(i, b""))
            out += struct.pack(">HH", i, (lw & 0xF000) | (len(val) & 0x0FFF)) + val
        return bytes(out)

    def write_ids(self, p):
        out = bytearray(b"\x94")
        k = 0
        while k + 4 <= len(p):
            i, lw = struct.unpack(">HH", p[k:k + 4])
            n = lw & 0x0FFF
            data = p[k + 4:k + 4 + n]
            k += 4 + n
            cur = self.ids.get(i)
            if cur is None or len(data) != n or n > len(cur):
                status = 1  # unknown ID, too long, or cut short
            else:
                cur[:n] = data  # a shorter write keeps the rest (e.g. an event's device bytes 36..39)
                status = 0
                self.command(i, bytes(data))
            out += struct.pack(">HHH", i, lw, status)
        return bytes(out) if len(out) > 1 else b"\x94\x00\x00\x00\x00\x00\x01"

    def command(self, i, data):
        """IDs whose writes are commands: factory reset (zeros to the SMS password 0x3017) and
        backup (01...) or restore (02...) of all settings (0x3052)."""
        if i == 0x3017 and data == bytes(4):
            self.ids = {k: bytearray(v) for k, v in self.factory_ids.items()}
        elif i == 0x3052 and data[:1] == b"\x01":
            self.backup = {k: bytes(v) for k, v in self.ids.items()}
        elif i == 0x3052 and data[:1] == b"\x02" and self.backup:
            self.ids = {k: bytearray(v) for k, v in self.backup.items()}

    def records(self, cmd, p, recs):
        """96/81/E0: p = rnd arg index(4) count(2) -> cmd rnd arg left(4) n(2) records."""
        idx, cnt = struct.unpack(">IH", p[2:8]) if len(p) >= 8 else (0, 0)
        if cnt == 0:
            cnt = 1
        chunk = recs[idx:idx + cnt] if idx < len(recs) else []
        left = max(len(recs) - idx - len(chunk), 0)
        return struct.pack(">BBBIH", cmd, 0, 0, left, len(chunk)) + b"".join(chunk)


NAMES = {0x95: "read", 0x94: "write", 0x9C: "info", 0x96: "log", 0x81: "speedlog", 0xE0: "faults",
         0xC4: "del-sms", 0xC5: "del-gprs", 0xC6: "del-log", 0xC7: "del-faults", 0x99: "switch"}


class Link:
    """The pty end: finds frames in the byte stream, answers each with one frame."""

    def __init__(self, dev, path, verbose):
        self.dev, self.path, self.verbose = dev, path, verbose
        self.master, self.slave = os.openpty()
        tty.setraw(self.slave)
        self.tty = os.ttyname(self.slave)
        if os.path.islink(path):
            os.unlink(path)
        os.symlink(self.tty, path)
        self.buf = b""
        self.since = 0.0

    def log(self, msg):
        if self.verbose:
            sys.stderr.write("%s %s\n" % (time.strftime("%H:%M:%S"), msg))

    def close(self):
        try:
            if os.path.islink(self.path) and os.readlink(self.path) == self.tty:
                os.unlink(self.path)
        except OSError:
            pass

    def run(self):
        while True:
            r, _, _ = select.select([self.master], [], [], 0.5)
            if r:
                try:
                    data = os.read(self.master, 4096)
                except OSError:
                    time.sleep(0.1)
                    continue
                if not self.buf:
                    self.since = time.time()
                self.buf += data
                self.parse()
            elif self.buf and time.time() - self.since > 2.0:
                self.log("drop stale %s" % hexs(self.buf))  # an incomplete frame nobody finishes
                self.buf = b""

    def parse(self):
        while True:
            start = self.buf.find(HEAD)
            if start < 0:  # no frame start: drop all but a trailing AB that may begin one
                keep = 1 if self.buf[-1:] == b"\xab" else 0
                if len(self.buf) > keep:
                    self.log("skip %s" % hexs(self.buf[:len(self.buf) - keep]))
                self.buf = self.buf[len(self.buf) - keep:]
                return
            if start:
                self.log("skip %s" % hexs(self.buf[:start]))
                self.buf = self.buf[start:]
            if len(self.buf) < 4:
                return
            n = struct.unpack(">H", self.buf[2:4])[0]
            if n == 0 or n > 4096:
                self.buf = self.buf[1:]
                continue
            if len(self.buf) < n + 6:
                return
            f, self.buf = self.buf[:n + 6], self.buf[n + 6:]
            self.since = time.time()
            if crc16(f[:n + 4]) != struct.unpack(">H", f[n + 4:])[0]:
                self.log("bad crc %s" % hexs(f))
                self.buf = f[1:] + self.buf
                continue
            cmd = f[4]
            body, changed = self.dev.handle(cmd, f[5:n + 4])
            reply = frame(body)
            self.log("<- %-10s %s" % (NAMES.get(cmd, "%02X?" % cmd), hexs(f)))
            self.log("->            %s" % hexs(reply))
            while reply:  # one write; loops only if the pty takes part of it
                reply = reply[os.write(self.master, reply):]
            if changed:
                self.dev.save()


def main():
    ap = argparse.ArgumentParser(description=__doc__.split("\n\n")[0],
                                 formatter_class=argparse.ArgumentDefaultsHelpFormatter)
    ap.add_argument("-p", "--port", type=int, default=7, help="link name is COM<port>")
    ap.add_argument("-d", "--dir", default=".", help="directory for the COM<port> link (the program's working directory)")
    ap.add_argument("--model", type=int, default=1, help="model code (EnumDeviceTypeForMM); 25/26 = OBD: 64-byte log records")
    ap.add_argument("--power", type=int, default=80, help="power %%")
    ap.add_argument("--sms", type=int, default=0, help="SMS buffer count")
    ap.add_argument("--sms-max", type=int, default=1000)
    ap.add_argument("--gprs", type=int, default=0, help="GPRS buffer count")
    ap.add_argument("--gprs-max", type=int, default=1000)
    ap.add_argument("--log-max", type=int, default=10000, help="log capacity (the count is the number of records)")
    ap.add_argument("--firmware", default="V1.0")
    ap.add_argument("--imei", default="860000000000001")
    ap.add_argument("--sn", default="SN0001")
    ap.add_argument("--mask", default="FF", help="download mask field of the device info")
    ap.add_argument("--vehicle-type", type=int, default=0)
    ap.add_argument("--track", help="track log CSV")
    ap.add_argument("--faults", help="OBD fault CSV")
    ap.add_argument("--speed-header", default="CAR0001,TESTVIN0000000001,DRIVER,LIC0001",
                    help="speed log header records: car number,VIN,driver,licence")
    ap.add_argument("--eep2", action="store_true", help="EEP2 ID settings instead of the 64 KiB EEP memory")
    ap.add_argument("--eep-version", type=int, default=1, help="EEP2 version byte (1..254)")
    ap.add_argument("--id-table", default=os.path.join(HERE, "ids.csv"), help="EEP2 ID table CSV")
    ap.add_argument("--state", help="JSON file: memory loaded at start if present, saved on every change and at exit")
    ap.add_argument("-v", "--verbose", action="store_true", help="log frames to stderr")
    a = ap.parse_args()

    dev = Device(a)
    os.makedirs(a.dir, exist_ok=True)
    link = Link(dev, os.path.join(a.dir, "COM%d" % a.port), a.verbose)

    def stop(*_):
        link.close()
        dev.save()
        sys.exit(0)

    signal.signal(signal.SIGINT, stop)
    signal.signal(signal.SIGTERM, stop)
    sys.stderr.write("tracker stand-in: %s -> %s (model %d, %s, %d log records, %d faults)\n"
                     % (link.path, link.tty, a.model, "EEP2" if a.eep2 else "EEP", len(dev.log), len(dev.faults)))
    sys.stderr.flush()
    try:
        link.run()
    finally:
        link.close()


if __name__ == "__main__":
    main()
