#!/usr/bin/env python3
"""Stands in for the DALI programmer device on a serial port and the DALI bus behind it.

Run by socat (see start_dali.sh) with its stdin/stdout joined to a pseudo-terminal that
Lettore_NFC opens as a serial port. It reads ASCII command lines (ending in LF and/or CR)
and answers the way Form1 waits for it; every answer line is preceded by "\\n\\r" (the
programmer's line separator, Form1.DaliSend.cs splits the list on it):
  help          short help text containing "ver. 2.8"
  Res!          restart of the programmer -> ANS_START_SHELL (forgets the scanned list)
  scan          asks every short address 0-63 "present?" -> one line per gear, ANS_SCAN_END
  list          ANS_LIST_START, "ADDR NN;DTt;LEVEL l" per gear found, ANS_LIST_END
                (Form1.DaliSend.cs splits each line on ';' and takes the last 2 chars of field 0)
  rnd00 / rndff commission all gears / gears without short address -> ADDR_END
  aNN / aff     address the next commands to short address NN (decimal) / broadcast
  valNNN        data byte for the next special command (c257 DTR0, c273 DTR1, ...)
  dtrNNN        DTR0 = NNN;  dNNN direct arc power level to the addressed gear(s)
  cNNN          DALI command by number (0-255 standard, 256-276 special commands):
                queries answer 0xHH, or 0xNO when no gear answers; other commands
                answer ANS_CMD_OK (0-255) or ANS_CMD_EXT_OK (256-276)
  anything else ERROR
Gears: short addresses 0..N-1, device type 6; memory banks 0 and 49-55 (the driver's NFC memory,
128 bytes per bank from location 2; READ MEMORY LOCATION c197, ENABLE WRITE MEMORY c129 then
WRITE MEMORY LOCATION c275). Even gears have product code "TCI1050NFC" (identified as NFC_TCI),
odd gears "PHL105" (NUL at bank 49 location 25: NFC_Philips).
Options: --gears N (default 2). A log line per command goes to stderr.
"""
import os
import random
import re
import sys

PHYS_MIN = 1


class Gear:
    """One DALI control gear (device type 6, LED)."""

    def __init__(self, index, addr):
        self.addr = addr
        self.rand = random.getrandbits(24)
        self.dtr = [0, 0, 0]
        self.enabled_dt = None
        self.write_enabled = False
        self.limit_error = False
        self.op_mode = 0
        self.curve = 0
        self.fast_fade = 0
        self.ext_fade = 0
        self.reset()
        self.actual = self.power_on
        # memory bank 0 (identification) and banks 49-55: the driver's NFC memory seen through DALI
        # (byte address A = bank 49 + A / 128, location 2 + A % 128, as Form1.NFC.cs reads it), with
        # the device header of Form1.NFC.cs. The identify sequence of Form1.DaliSelectDevice.cs reads bank 49
        # location 25 (product code byte 8): a letter -> "NFC_TCI", NUL -> "NFC_Philips".
        kind = "TCI1050NFC" if index % 2 == 0 else "PHL105"
        image = bytearray(7 * 128)
        for addr, text, size in ((0x00, "SIM DALI GEAR %02d" % index, 16), (0x10, kind, 10),
                                 (0x20, "B0012", 10), (0x2A, "1.2.0", 10), (0x34, "%010d" % (8012345670 + index), 10),
                                 (0x3E, "SN%08d" % index, 10), (0x80, "NM01", 4)):
            image[addr:addr + size] = text.encode().ljust(size, b"\0")
        image[0x1C:0x20] = bytes([0xA9, 0x7B, 0x0E, 0x73])  # function bytes 29..32
        image[0x48:0x4C] = bytes([0x00, 0x64, 0x04, 0x1A])  # AOC min 100 mA, max 1050 mA
        gtin = (8000000000000 + index).to_bytes(6, "big")
        serial = (1000 + index).to_bytes(8, "big")
        self.banks = {
            0: bytearray([26, 0xFF, 55]) + gtin + bytes([2, 8]) + serial
               + bytes([1, 0, 8, 8, 0xFF, 0, 1, 0]),
        }
        for b in range(7):
            self.banks[49 + b] = bytearray([129, 0xFF]) + image[b * 128:(b + 1) * 128]

    def reset(self):
        self.actual = 254
        self.max = 254
        self.min = PHYS_MIN
        self.sys_fail = 254
        self.power_on = 254
        self.fade_time = 0
        self.fade_rate = 7

    def is_reset(self):
        return (self.actual, self.max, self.min, self.sys_fail, self.power_on, self.fade_time,
                self.fade_rate) == (254, 254, PHYS_MIN, 254, 254, 0, 7)

    def arc(self, level):
        """Direct arc power: 0 off, 255 (mask) no change, else clamped to min..max."""
        if level == 255:
            return
        self.limit_error = level != 0 and not (self.min <= level <= self.max)
        self.actual = 0 if level == 0 else max(self.min, min(self.max, level))

    def command(self, n):
        """Addressed command 0-255. Returns the answer byte of a query, or None."""
        dt = self.enabled_dt
        if n != 129 and n != 197:
            self.write_enabled = False
        d0 = self.dtr[0]
        on = self.actual > 0
        if n == 0:
            self.actual = 0
        elif n in (1, 2) and on:  # UP / DOWN: 200 ms at the fade rate
            steps = max(1, round(0.2 * 506 / 2 ** (self.fade_rate / 2)))
            self.actual = min(self.max, self.actual + steps) if n == 1 else max(self.min, self.actual - steps)
        elif n == 3 and on:
            self.actual = min(self.max, self.actual + 1)
        elif n == 4 and on:
            self.actual = max(self.min, self.actual - 1)
        elif n == 5:
            self.actual = self.max
        elif n == 6:
            self.actual = self.min
        elif n == 7 and on:
            self.actual = 0 if self.actual <= self.min else self.actual - 1
        elif n == 8:
            self.actual = self.min if not on else min(self.max, self.actual + 1)
        elif n == 32:
            self.reset()
        elif n == 33:
            self.dtr[0] = self.actual
        elif n == 35 and d0 == 0:
            self.op_mode = d0
        elif n == 42:
            self.max = max(self.min, min(254, d0))
            if self.actual > self.max:
                self.actual = self.max
        elif n == 43:
            self.min = max(PHYS_MIN, min(self.max, d0))
            if 0 < self.actual < self.min:
                self.actual = self.min
        elif n == 44:
            self.sys_fail = d0
        elif n == 45:
            self.power_on = d0
        elif n == 46:
            self.fade_time = min(15, d0)
        elif n == 47:
            self.fade_rate = max(1, min(15, d0))
        elif n == 48:
            self.ext_fade = d0 if d0 <= 0x4F else 0
        elif n == 128:
            if d0 == 255:
                self.addr = None
            elif d0 & 0x81 == 0x01:
                self.addr = d0 >> 1
        elif n == 129:
            self.write_enabled = True
        elif 144 <= n <= 197:
            return self.query(n)
        elif n >= 224 and dt == 6:  # device type 6 (LED) extended commands
            if n == 227 and d0 in (0, 1):
                self.curve = d0
            elif n == 228 and d0 <= 27:
                self.fast_fade = d0
            answers = {237: 0x01, 238: self.curve, 240: 0, 241: 0, 253: self.fast_fade, 254: 0, 255: 2}
            return answers.get(n)
        return None

    def query(self, n):
        """Queries 144-197; None = no answer (DALI 'NO')."""
        yes = 0xFF
        if n == 144:
            return ((self.actual > 0) << 2 | self.limit_error << 3 | self.is_reset() << 5
                    | (self.addr is None) << 6)
        answers = {
            145: yes, 147: yes if self.actual > 0 else None, 148: yes if self.limit_error else None,
            149: yes if self.is_reset() else None, 150: yes if self.addr is None else None,
            151: 0x08, 152: self.dtr[0], 153: 6, 154: PHYS_MIN, 156: self.dtr[1], 157: self.dtr[2],
            158: self.op_mode, 159: 4, 160: self.actual, 161: self.max, 162: self.min,
            163: self.power_on, 164: self.sys_fail, 165: self.fade_time << 4 | self.fade_rate,
            168: self.ext_fade, 194: self.rand >> 16, 195: (self.rand >> 8) & 0xFF, 196: self.rand & 0xFF,
        }
        if n == 197:
            return self.read_memory()
        return answers.get(n)

    def read_memory(self):
        bank = self.banks.get(self.dtr[1])
        loc = self.dtr[0]
        if bank is None or loc > bank[0]:
            return None
        if loc < 255:
            self.dtr[0] = loc + 1
        return bank[loc]

    def write_memory(self, value):
        bank = self.banks.get(self.dtr[1])
        loc = self.dtr[0]
        if not self.write_enabled or bank is None or self.dtr[1] == 0 or loc > bank[0] or loc < 2:
            return None
        bank[loc] = value
        if loc < 255:
            self.dtr[0] = loc + 1
        return value


class Programmer:
    def __init__(self, n_gears):
        self.gears = [Gear(i, i) for i in range(n_gears)]
        self.target = "ff"
        self.value = 0
        self.found = []  # short addresses found by the last scan / commissioning

    def addressed(self):
        if self.target == "ff":
            return self.gears
        return [g for g in self.gears if g.addr == int(self.target)]

    @staticmethod
    def answer(values):
        values = [v for v in values if v is not None]
        if not values:
            return "0xNO"
        if len(set(values)) > 1:  # several gears answering different bytes at once
            return "ERROR bus collision"
        return "0x%02X" % values[0]

    def commission(self, only_new):
        targets = [g for g in self.gears if not only_new or g.addr is None]
        for g in targets:
            g.addr = None
            g.rand = random.getrandbits(24)
        lines = []
        taken = {g.addr for g in self.gears if g.addr is not None}
        for g in sorted(targets, key=lambda g: g.rand):  # the order a binary search finds them
            free = [a for a in range(64) if a not in taken]
            if not free:
                break
            g.addr = free[0]
            taken.add(g.addr)
            lines.append("ADDR %02d;RND 0x%06X" % (g.addr, g.rand))
        self.found = sorted(taken)
        return lines + ["ADDR_END"]

    def special(self, n):
        """Special commands 256-276 (to all gears). Returns answer lines."""
        v = self.value
        if n in (257, 273, 274):
            for g in self.gears:
                g.dtr[{257: 0, 273: 1, 274: 2}[n]] = v
        elif n == 272:
            for g in self.gears:
                g.enabled_dt = v
        elif n in (275, 276):
            replies = [g.write_memory(v) for g in self.gears]
            if n == 275:
                return [self.answer(replies)]
        elif n in (260, 268, 269):  # answered only in the initialisation state, not simulated
            return ["0xNO"]
        return ["ANS_CMD_EXT_OK"]

    def handle(self, line):
        cmd = line.strip()
        low = cmd.lower()
        if low == "help":
            return ["DALI programmer (simulated) ver. 2.8",
                    "commands: help, Res!, scan, list, rnd00, rndff, aNN, aff, cNNN, valNNN, dNNN, dtrNNN"]
        if low == "res!":
            self.found = []
            self.target = "ff"
            return ["DALI programmer ver. 2.8 restarted", "ANS_START_SHELL"]
        if low == "scan":
            self.found = sorted({g.addr for g in self.gears if g.addr is not None and g.query(145) == 0xFF})
            return ["ADDR %02d present" % a for a in self.found] + ["ANS_SCAN_END"]
        if low == "list":
            lines = ["ANS_LIST_START"]
            for a in self.found:
                g = next((g for g in self.gears if g.addr == a), None)
                if g is not None:
                    lines.append("ADDR %02d;DT%d;LEVEL %d" % (a, g.query(153), g.actual))
            return lines + ["ANS_LIST_END"]
        if low in ("rnd00", "rndff"):
            return self.commission(low == "rndff")
        m = re.fullmatch(r"a(ff|\d\d)", low)
        if m:
            if m.group(1) != "ff" and int(m.group(1)) > 63:
                return ["ERROR address"]
            self.target = m.group(1)
            return ["ANS_CMD_OK"]
        m = re.fullmatch(r"(val|dtr|d|c)(\d{1,3})", low)
        if not m:
            return ["ERROR unknown command"]
        kind, n = m.group(1), int(m.group(2))
        if kind == "c":
            if n > 276:
                return ["ERROR unknown command"]
            if n >= 256:
                return self.special(n)
            replies = [g.command(n) for g in self.addressed()]
            for g in self.gears:  # ENABLE DEVICE TYPE holds for the next command only
                g.enabled_dt = None
            if 144 <= n <= 197 or n >= 237:
                return [self.answer(replies)]
            return ["ANS_CMD_OK"]
        if n > 255:
            return ["ERROR value"]
        if kind == "val":
            self.value = n
        elif kind == "dtr":
            for g in self.gears:
                g.dtr[0] = n
        else:
            for g in self.addressed():
                g.arc(n)
        return ["ANS_CMD_OK"]


def main():
    n_gears = 2
    if "--gears" in sys.argv:
        n_gears = int(sys.argv[sys.argv.index("--gears") + 1])
    prog = Programmer(n_gears)
    buf = b""
    while True:
        data = os.read(0, 1024)
        if not data:
            break
        buf += data
        lines = re.split(rb"[\r\n]", buf)
        buf = lines.pop()
        for raw in lines:
            line = raw.decode("ascii", "replace").strip()
            if not line:
                continue
            reply = prog.handle(line)
            print("%s -> %s" % (line, " | ".join(reply)), file=sys.stderr, flush=True)
            os.write(1, ("\n\r" + "\n\r".join(reply) + "\n\r").encode("ascii"))


if __name__ == "__main__":
    main()
