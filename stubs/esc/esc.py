#!/usr/bin/env python3
# Stand-in for the ESC (motor drive) hardware that SoldaDex talks to over a serial port with the QBX protocol.
# It is not the device's firmware: it serves a pseudo-terminal linked as /dev/ttyUSB<N> (and optionally TCP on
# 127.0.0.1), answers the handshake, telemetry, parameter, flash and command frames as the program's code expects,
# with packet layouts read from the repo's DefineParameters_GARREREN_Submodule_comms<N>() table.
# Default table: comms51 (src/RALLALIO_GUI/MotorConnection.Config.cs), the newest revision, 15-argument form.
import argparse, math, os, pty, re, select, signal, socket, struct, sys, time, tty

SRC = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', '..', 'src')
TELEMETRY = (1000, 1001, 1114, 1150)
PARAMS = (1002, 1003, 1004, 1005, 1006, 1007, 1008, 1009, 1111, 1112, 1113)
STR = r'"(?:\\.|[^"\\])*"'


def read(path):
    with open(path, encoding='utf-8-sig', errors='replace') as f:
        return f.read()


def constants():
    c = {'true': 1.0, 'false': 0.0}
    for f in ('SoldaDex/Motor_Connection.cs', 'MotorConnection.8.cs'):
        for k, v in re.findall(r'(?:const|static)\s[^=;(]*?\b(\w+)\s*=\s*([-\w.]+)\s*;', read(os.path.join(SRC, f))):
            c[k] = c.get(v, v)
    return c


def number(s, c):
    s = re.sub(r'\((?:byte|Byte|long|int|uint|UInt32|double|float)\)', '', s.replace('this.', '')).strip().strip('()').strip()
    v = c.get(s, s)
    try:
        return float(v) if not isinstance(v, float) else v
    except ValueError:
        return float(re.sub(r'[fFuUlLdDmM]+$', '', v)) if re.match(r'^-?[\d.]+(e-?\d+)?[fFuUlLdDmM]*$', v) else None


def load_table(comms):
    """Parse parameterArray/ruleArray of DefineParameters_GARREREN_Submodule_comms<comms>()."""
    sig = 'void DefineParameters_GARREREN_Submodule_comms%d()' % comms
    for root, _, files in os.walk(SRC):
        for fn in files:
            if fn.lower().endswith('.cs') and sig in read(os.path.join(root, fn)):
                text = read(os.path.join(root, fn))
                break
        else:
            continue
        break
    else:
        sys.exit('esc.py: no %s under %s' % (sig, SRC))
    text = re.sub(STR + r'|//[^\n]*|/\*.*?\*/', lambda m: m.group(0) if m.group(0)[0] == '"' else '', text, flags=re.S)
    blank = re.sub(STR, lambda m: '"' + ' ' * (len(m.group(0)) - 2) + '"', text)
    i = blank.index('{', blank.index(sig))
    depth, j = 0, i
    while True:
        depth += {'{': 1, '}': -1}.get(blank[j], 0)
        j += 1
        if depth == 0:
            break
    body, bbody = text[i:j], blank[i:j]
    c = constants()
    params, rules = {}, []
    for m in re.finditer(r'parameterArray\.Add\(\s*"([^"]+)"\s*,\s*new\s+ParameterStructure\(', body):
        args, k, depth, start = [], m.end(), 0, m.end()
        while depth >= 0:
            ch = bbody[k]
            depth += {'(': 1, ')': -1}.get(ch, 0)
            if (ch == ',' and depth == 0) or depth < 0:
                args.append(body[start:k].strip())
                start = k + 1
            k += 1
        named = dict(a.split(':', 1) for a in args if re.match(r'^\w+\s*:', a))
        pos = [a for a in args if not re.match(r'^\w+\s*:', a)]
        lo = named.get('min', pos[12] if len(pos) >= 14 else '0')
        hi = named.get('max', pos[13] if len(pos) >= 14 else '0')
        f = [number(a, c) for a in (pos[1], pos[3], pos[4], pos[5], pos[6], lo, hi)]
        if None in f[:5]:
            continue
        params[m.group(1)] = dict(attrib=int(f[0]), os=int(f[1]), size=int(f[2]), su=bool(f[3]), scale=f[4],
                                  min=f[5] or 0.0, max=f[6] or 0.0)
    for a, gt, eq, b in re.findall(r'ruleArray\.Add\(\s*"[^"]*"\s*,\s*new\s+RuleStructure\(\s*"([^"]+)"\s*,\s*(\w+)\s*,\s*(\w+)\s*,\s*"([^"]+)"', body):
        rules.append((a, gt == 'true', eq == 'true', b))
    return params, rules


def put(buf, p, v):
    if p['scale'] == 0:
        buf[p['os']:p['os'] + 4] = struct.pack('>f', v)
    elif p['size'] == 1 and not p['su']:
        buf[p['os']] = int(v) & 0xFF
    elif p['size'] == 4 and not p['su']:
        buf[p['os']:p['os'] + 4] = struct.pack('>I', int(v) & 0xFFFFFFFF)


def get(buf, p):
    if p['scale'] == 0:
        return struct.unpack('>f', buf[p['os']:p['os'] + 4])[0]
    if p['size'] == 1 and not p['su']:
        return buf[p['os']]
    if p['size'] == 4 and not p['su']:
        return struct.unpack('>I', buf[p['os']:p['os'] + 4])[0]
    return None


def frame(attr, payload):
    """Device -> GUI: 51 58 | L | attribute (7-bit groups, bit 7 = more) | OPT | 4 address bytes | payload | CK."""
    a = bytearray()
    while True:
        a.append((attr & 0x7F) | (0x80 if attr >> 7 else 0))
        attr >>= 7
        if not attr:
            break
    body = bytes(a) + b'\x62' + bytes(4) + bytes(payload)
    n = len(body)
    return b'QX' + (bytes([n]) if n < 128 else bytes([(n & 0x7F) | 0x80, n >> 7])) + body + bytes([(255 - sum(body)) & 0xFF])


def frames(buf):
    """GUI -> device: 51 58 | L | attribute groups | OPT | payload | CK; consumes complete frames from buf."""
    while True:
        i = buf.find(b'QX')
        if i < 0:
            del buf[:-1]
            return
        del buf[:i]
        if len(buf) < 3 or len(buf) < 4 + (buf[2] & 0x7F):
            return
        n = buf[2] & 0x7F
        body, ck = bytes(buf[3:3 + n]), buf[3 + n]
        if n < 2 or (sum(body) + ck) & 0xFF != 0xFF:
            del buf[:1]
            continue
        del buf[:4 + n]
        attr, k = 0, 0
        while k < 3 and k < n - 1:
            attr |= (body[k] & 0x7F) << (7 * k)
            k += 1
            if not body[k - 1] & 0x80:
                break
        yield attr, body[k] & 0x1F, body[k + 1:]  # OPT = 0x60 | type


class Esc:
    def __init__(self, a):
        self.a = a
        self.table, rules = load_table(a.comms)
        self.plen = {}
        for p in self.table.values():
            self.plen[p['attrib']] = max(self.plen.get(p['attrib'], 1), p['os'] + p['size'])
        self.values = {}
        for n, p in self.table.items():
            if p['attrib'] in PARAMS:
                self.values[n] = 0.0 if p['min'] <= 0 <= p['max'] or p['min'] > p['max'] else p['min']
        ok = lambda n, v: self.table[n]['min'] <= v <= self.table[n]['max']
        for _ in range(100):  # bring the initial values in line with the table's rules
            changed = False
            for x, gt, eq, y in rules:
                if x in self.values and y in self.values:
                    vx, vy, d = self.values[x], self.values[y], 0 if eq else 1
                    if not ((vx > vy or eq and vx == vy) if gt else (vx < vy or eq and vx == vy)):
                        t = vy + d if gt else vy - d
                        if ok(x, t):
                            self.values[x] = t
                        else:
                            self.values[y] = vx - d if gt else vx + d
                        changed = True
            if not changed:
                break
        self.cmd = {1010: 0.0, 1011: 0.0, 1012: 0.0}
        self.rpm = self.iq = self.angle = self.theta = 0.0
        self.t = time.monotonic()

    def telemetry(self):
        now = time.monotonic()
        dt, self.t = now - self.t, now
        k = 1 - math.exp(-dt / 0.3)  # first-order approach, 0.3 s time constant
        self.rpm += (self.cmd[1010] - self.rpm) * k
        self.iq += (self.cmd[1011] - self.iq) * k
        self.angle += (self.cmd[1012] - self.angle) * k
        pp = max(1.0, self.values.get('Pole Pairs', 1.0))
        self.theta = (self.theta + self.rpm / 60.0 * 360.0 * pp * dt) % 360.0
        ph = [math.cos(math.radians(self.theta - 120 * i)) for i in range(3)]
        idc = 0.05 * self.iq * self.rpm * math.pi / 30 / self.a.vdc  # 0.05 Nm/A torque constant
        v = {'DC Voltage': self.a.vdc, 'DC Current': idc, 'DC Current (Estimated)': idc, 'Speed': self.rpm,
             'Q-Current Command': self.cmd[1011], 'Q-Current Measured': self.iq, 'Electrical Angle': self.theta,
             'Shaft Angle': self.angle, 'Magnitude': min(255.0, abs(self.rpm) / 100.0),
             'ESC Temperature': 25.0 + 0.01 * self.iq ** 2, 'Temperature': 25.0 + 0.01 * self.iq ** 2,
             'Control Mode Status': self.values.get('Control Mode', 0), 'Z IMU Accel': 1.0}
        for i, x in enumerate('ABC'):
            v['Phase %s Current' % x] = self.iq * ph[i]
            v['Flux %s' % x] = 0.01 * math.sin(math.radians(self.theta - 120 * i))
        return v

    def packet(self, attr, dev, values):
        buf = bytearray(self.plen[attr])
        buf[0] = dev
        for n, p in self.table.items():
            if p['attrib'] == attr:
                put(buf, p, values.get(n, 0))
        return frame(attr, buf)

    def handle(self, attr, typ, p):
        dev = p[0] if p else 0
        if attr == 121:
            r = bytearray(26)
            r[0] = dev
            r[3:5] = struct.pack('>H', self.a.comms)
            r[5:7] = struct.pack('>H', self.a.hw)
            r[23:26] = bytes(self.a.fw)
            return frame(121, r)
        if attr in TELEMETRY and attr in self.plen:
            return self.packet(attr, dev, self.telemetry())
        if attr in PARAMS and attr in self.plen:
            for n, q in self.table.items():  # type 2 writes absolute values, type 3 adds (all-zero = poll)
                if q['attrib'] == attr and typ in (2, 3) and len(p) >= q['os'] + q['size']:
                    v = get(p, q)
                    if v is not None:
                        v = v if typ == 2 else self.values[n] + v
                        self.values[n] = struct.unpack('>f', struct.pack('>f', v))[0] if q['scale'] == 0 else v
            return self.packet(attr, dev, self.values)
        if attr == 1013:  # flash save: success (p[1] != 0) for a well-formed request
            return frame(1013, bytes([dev, int(len(p) >= 1)]))
        if attr == 1014:  # flash erase: success only with the A5 A5 A5 A5 key the program sends
            return frame(1014, bytes([dev, int(p[1:5] == b'\xa5' * 4)]))
        if attr in self.cmd and len(p) >= 5:
            self.cmd[attr] = struct.unpack('>f', p[1:5])[0]
        return b''


def main():
    ap = argparse.ArgumentParser(description='Stand-in for the ESC hardware (QBX protocol) on a pseudo-terminal.')
    ap.add_argument('--port', help='serial port name to create (default: first free /dev/ttyUSB<N>)')
    ap.add_argument('--hw', type=lambda s: int(s, 0), default=0x19, help='hardware id (default 0x19)')
    ap.add_argument('--comms', type=int, default=51, help='comms revision = parameter table (default 51)')
    ap.add_argument('--fw', type=lambda s: [int(x) for x in s.split('.')], default=[1, 2, 3], help='firmware a.b.c')
    ap.add_argument('--vdc', type=float, default=24.0, help='DC voltage (default 24.0)')
    ap.add_argument('--tcp', type=int, help='also serve the protocol on 127.0.0.1:TCP')
    a = ap.parse_args()
    esc = Esc(a)
    master, slave = pty.openpty()
    tty.setraw(slave)
    os.set_blocking(master, False)
    link = a.port if a.port and '/' in a.port else '/dev/' + a.port if a.port else None
    n = 0
    while True:
        name = link or '/dev/ttyUSB%d' % n
        try:
            os.symlink(os.ttyname(slave), name)
            break
        except FileExistsError:
            if link:
                sys.exit('esc.py: %s exists' % link)
            n += 1
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    signal.signal(signal.SIGINT, lambda *_: sys.exit(0))
    try:
        lsock = None
        if a.tcp:
            lsock = socket.create_server(('127.0.0.1', a.tcp))
        print(name, flush=True)
        bufs = {master: bytearray()}
        client = None
        while True:
            rd = [master] + ([client] if client else [lsock] if lsock else [])
            for s in select.select(rd, [], [])[0]:
                if s is lsock:
                    client, _ = lsock.accept()
                    bufs[client] = bytearray()
                    continue
                try:
                    data = os.read(master, 4096) if s is master else s.recv(4096)
                except (BlockingIOError, InterruptedError):
                    continue
                except OSError:
                    data = b'' if s is not master else None
                if s is not master and not data:
                    del bufs[client]
                    client.close()
                    client = None
                    continue
                if not data:
                    continue
                bufs[s] += data
                for fr in frames(bufs[s]):
                    out = esc.handle(*fr)
                    if out:
                        try:
                            os.write(master, out) if s is master else s.sendall(out)
                        except OSError:
                            pass
    finally:
        os.unlink(name)


if __name__ == '__main__':
    main()
