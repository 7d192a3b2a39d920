#!/usr/bin/env python3
# Stand-in for the ESC (motor drive) hardware that SoldaDex talks to over a serial port with the QBX protocol.
# It is not the device's firmware: it serves a pseudo-terminal linked as /dev/ttyUSB<N> (and optionally TCP on
# 127.0.0.1), answers the handshake, telemetry, parameter, flash and command frames as the program's code expects,
# with packet layouts read from the repo's DefineParameters_GARREREN_Submodule_comms<N>() table.
# Default table: comms51 (src/MotorConnection.Comms51.cs), the newest revision, 15-argument form.
import argparse, math, os, pty, re, select, signal, socket, struct, sys, time, tty

SRC = os.path.join(os.path.dirname(os.path.abspath(__file__)), '..', '..', 'src')
TELEMETRY = (1000, 1001, 1114, 1150)
PARAMS = (1002, 1003, 1004, 1005, 1006, 1007, 1008, 1009, 1111, 1112, 1113)
STR = r'"(?:\\.|[^"\\])*"'


def read(path):
    with open(path, encoding='utf-8-sig', errors='replace') as f:
        return f.read()


def constants():
    c = {'true': 1.0, 'false': 0.0, 'byte.MaxValue': 255.0}
    for f in ('MotorConnection.cs', 'MotorConnection.Types.cs'):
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
        for n, v in (('Undervoltage Cutoff', 18.0), ('Undervoltage Foldback Start', 20.0), ('Overvoltage Foldback Start', 28.0),
                     ('Overvoltage Cutoff', 30.0), ('ESC Temp Foldback Start', 80.0), ('ESC Temp Cutoff', 100.0)):
            if n in self.values:  # the limits a drive on a 24 V supply holds
                self.values[n] = v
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
             'ESC Temperature': self.a.temp + 0.01 * self.iq ** 2, 'Temperature': self.a.temp + 0.01 * self.iq ** 2,
             'Control Mode Status': self.values.get('Control Mode', 0)}
        lim, vdc, t = self.values.get, self.a.vdc, v['ESC Temperature']  # fault bits as MOTOR_FAULT_* / MOTOR_SOFT_FAULT_* in MotorConnection.cs
        v['Fault State'] = (vdc < lim('Undervoltage Cutoff', -1e9)) | (vdc > lim('Overvoltage Cutoff', 1e9)) << 1 | (t > lim('ESC Temp Cutoff', 1e9)) << 3
        v['Soft Fault State'] = (vdc < lim('Undervoltage Foldback Start', -1e9)) | (vdc > lim('Overvoltage Foldback Start', 1e9)) << 1 | (t > lim('ESC Temp Foldback Start', 1e9)) << 2
        roll = math.pi / 2 * (now % 10 >= 5)  # the vehicle is held upright for 5 s, then rolled right for 5 s
        v['X IMU Accel'], v['Z IMU Accel'] = math.sin(roll), math.cos(roll)
        for i, x in enumerate('ABC'):
            v['Phase %s Current' % x] = self.iq * ph[i]
            v['Flux %s' % x] = self.a.flux * math.sin(math.radians(self.theta - 120 * i))
        v.update(self.inputs())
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
        if 1040 <= attr <= 1044:
            return self.highspeed(attr, dev, p)
        if attr == 1091 or attr == 1050 and p[1:2] in (b'\xfe', b'\xff'):
            return self.pwm_override(attr, p)
        if 1100 <= attr <= 1103:
            return self.flash_log(attr, p)
        if attr in TELEMETRY and attr in self.plen:
            return self.packet(attr, dev, self.observed())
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
        if 1050 <= attr <= 1058 or attr in (1220, 2008, 3000):
            return self.autotune(attr, dev, p)
        if attr in self.cmd and len(p) >= 5:
            self.cmd[attr] = struct.unpack('>f', p[1:5])[0]
        return b''

    # Highspeed capture (1040-1044), PWM override (1050 codes 254/255, 1091) and flash logs (1100-1103).
    HS_MEMORY, FASTLOOP_HZ, BLOCK = 8192, 20000.0, 126 * 1024

    def duties(self, th):
        pwm = getattr(self, 'pwm', None)
        m = min(255.0, abs(self.rpm) / 100.0) / 255.0
        return list(pwm) if pwm else [50 + 50 * m * math.cos(math.radians(th - 120 * i)) for i in range(3)]

    def phase_currents(self, th):
        pwm = getattr(self, 'pwm', None)
        if pwm:  # in PWM override the phases carry what the duties drive through the winding resistance
            return [(d - sum(pwm) / 3) / 100 * self.a.vdc / (self.a.resistance / 1000) for d in pwm]
        return [self.iq * math.cos(math.radians(th - 120 * i)) for i in range(3)]

    def observed(self):
        v = self.telemetry()
        v.update(zip(('Phase A Current', 'Phase B Current', 'Phase C Current'), self.phase_currents(self.theta)))
        v['Highspeed Status'] = getattr(self, 'hs_status', 0)
        return v

    def channels(self, t):
        """The channels of MainControl's highspeed_listing, t seconds from now (motor state held)."""
        pp = max(1.0, self.values.get('Pole Pairs', 1.0))
        th = (self.theta + self.rpm / 60.0 * 360.0 * pp * t) % 360.0
        duty, e = self.duties(th), th / 360 * 65536
        volts = [d / 100 * self.a.vdc for d in duty]
        fl = self.rpm / 60.0 * pp * 65536 / self.FASTLOOP_HZ
        return (self.phase_currents(th) + [self.a.flux * math.sin(math.radians(th - 120 * i)) for i in range(3)] +
                [self.a.vdc, self.rpm, self.cmd[1010], self.cmd[1010], 0, self.iq, self.cmd[1011], 0, 0, e, e,
                 th / 360 * 256, fl, fl, 0, max(duty) - min(duty)] + duty + [0, 0] + volts +
                [0, max(volts) - min(volts), int(th // 60) + 1, 0, self.angle / 360 * 65536, 0])

    def highspeed(self, attr, dev, p):
        hs = getattr(self, 'hs', None)
        if attr == 1040 and attr in self.plen:
            return self.packet(attr, dev, {'Highspeed Memory': self.HS_MEMORY})
        if attr == 1041 and len(p) >= 72:  # targets p[1..12], gains p[13..60], quantity, prescaler, trigger
            q = max(1, min(12, p[61]))
            self.hs = dict(targets=list(p[1:1 + q]), gains=struct.unpack('>%df' % q, p[13:13 + 4 * q]), data=[],
                           dt=max(1, struct.unpack('>I', p[62:66])[0]) / self.FASTLOOP_HZ,
                           trigger=(p[66], p[67], struct.unpack('>f', p[68:72])[0]))
            self.hs_status = 0
        elif attr == 1042 and hs:  # arm; the capture starts where the trigger holds within a second (2 = manual)
            kind, target, level = hs['trigger']
            dt = hs['dt']
            start = next((k * dt for k in range(int(1 / dt) + 1)
                          if kind == 2 or (self.channels(k * dt)[target] > level) == (kind == 0)), None)
            self.hs_status = 1 if start is None else 3
            if start is not None:
                hs['data'] = [g * row[c] for k in range(self.HS_MEMORY // len(hs['targets']))
                              for row in [self.channels(start + k * dt)] for c, g in zip(hs['targets'], hs['gains'])]
        elif attr == 1043 and hs and hs['data']:  # sample count, channels
            return frame(attr, struct.pack('>BIB', dev, len(hs['data']), len(hs['targets'])))
        elif attr == 1044 and hs and len(p) >= 5:  # 256 interleaved samples from the index
            i = struct.unpack('>I', p[1:5])[0]
            part = hs['data'][i:i + 256]
            return frame(attr, struct.pack('>BI256f', dev, i, *(part + [0.0] * (256 - len(part)))))
        return b''

    def pwm_override(self, attr, p):
        if attr == 1050:
            self.pwm = [0.0] * 3 if p[1] == 254 else None
        elif getattr(self, 'pwm', None) and len(p) >= 13:
            self.pwm = list(struct.unpack('>3f', p[1:13]))
        return b''

    def record(self, seconds, target):
        """A flash log of a run driving the motor model to target rpm, at 10 Hz: names, then rows of
        little-endian floats and the row index, in 2048-byte pages whose first 4 bytes are ECC."""
        rows, rpm = [], 0.0
        for k in range(seconds * 10):
            rpm += (target - rpm) * (1 - math.exp(-0.1 / 0.3))
            rows.append(struct.pack('<4fI', k / 10, rpm, 0.05 * (target - rpm), self.a.vdc, k))
        data = b'Time\0Speed\0Q-Current Measured\0DC Voltage\0\0' + b''.join(rows)
        image = b''.join(bytes(4) + data[i:i + 2044] for i in range(0, len(data), 2044))
        return image.ljust(-(-len(image) // self.BLOCK) * self.BLOCK, b'\xff')

    def flash_log(self, attr, p):
        if not hasattr(self, 'logs'):  # most recent first; addresses count blocks
            self.logs = [dict(seconds=s, image=self.record(s, r)) for s, r in ((90, 3000), (150, -1500))]
            for i, log in enumerate(self.logs):
                log['addr'] = sum(len(x['image']) // self.BLOCK for x in self.logs[i + 1:])
        find = lambda a: next((x for x in self.logs if x['addr'] == a), None)
        if attr == 1100 and len(p) >= 2:  # FF FF starts the listing, 00 00 asks for the next entry
            i = 0 if p[:2] == b'\xff\xff' else getattr(self, 'listed', 0)
            self.listed = i + 1
            if i >= len(self.logs):
                return frame(attr, bytes(7) + b'\x01\xff\xff\x00')
            return frame(attr, struct.pack('>HBIBHB', self.logs[i]['addr'], 1, self.logs[i]['seconds'],
                                           i == len(self.logs) - 1, 65535 * (i + 1) // len(self.logs), 0))
        if attr == 1101 and len(p) >= 2:
            log = find(struct.unpack('>H', p[:2])[0])
            return frame(attr, p[:2] + struct.pack('>BI', log is not None, len(log['image']) // self.BLOCK if log else 0))
        if attr == 1102 and len(p) >= 6:
            log, k = find(struct.unpack('>H', p[:2])[0]), struct.unpack('>I', p[2:6])[0]
            part = log['image'][k * 1024:(k + 1) * 1024] if log else b''
            return frame(attr, p[:6] + bytes([1, int(len(part) < 1024)]) + part.ljust(1024, b'\xff'))
        if attr == 1103 and p[:4] == b'\xab\xcd\x23\x45':
            self.logs = []
        return b''

    def inputs(self):
        """Raw throttle: swept from rest (--throttle-min) to full (--throttle-max) and back every 2 s, held at the ends."""
        lo, hi = self.a.throttle_min, self.a.throttle_max
        x = min(1.0, max(0.0, 0.5 - 0.7 * math.cos(math.pi * time.monotonic())))
        return {'Raw Throttle Level': lo + (hi - lo) * x, 'Raw Brake Level': 0.0}

    def autotune(self, attr, dev, p):
        """Autotune (1050 command codes, 1051 state poll, 1052-1055 set values, 1058 state), wheelie rebias 2008,
        workout winch 3000, bootloader 1220. A measurement takes 0.5 s, then reports the motor given on the command line."""
        a, at, now = self.a, self.__dict__.setdefault('at', {'code': 0, 't': 0.0, 'status': 0, 'poles': 0}), time.monotonic()
        if attr == 1050 and len(p) >= 2:
            at.update(code=p[1], t=now)
            at['poles'] = {4: 0, 5: at['poles'] + 1, 6: max(0, at['poles'] - 1)}.get(p[1], at['poles'])
            at['status'] = {4: 117, 5: 118, 6: 119, 10: 1}.get(p[1], at['status'])
        elif attr in (1052, 1053, 1054) and len(p) >= 5:
            at[attr] = struct.unpack('>f', p[1:5])[0]
            names = {1052: 'Autotune Resistance', 1053: 'Autotune Inductance'}
            if attr in names and attr in self.plen:
                return self.packet(attr, dev, {names[attr] + ' Set': at[attr], names[attr] + ' Flags Set': 1})
        elif attr == 1055 and len(p) >= 2:
            at[1055] = p[1]
            return self.packet(1055, dev, {'Autotune Pole Pairs Set': p[1], 'Autotune Pole Pairs Flags Set': 1})
        elif attr == 1058 and len(p) >= 2:
            at.update(status=p[1], code=0)
        elif attr == 2008:
            at['rebias'] = at.get('rebias', 0) + 1
        elif attr == 3000 and len(p) >= 88:
            at['winch'] = struct.unpack('>22f', p[:88])
            print('winch', *('%g' % x for x in at['winch']), flush=True)  # what the drive now holds, for the tests
        elif attr == 1220 and p[:4] == b'\xb3' * 4:
            at['bootloader'] = True  # the drive reboots into its bootloader: nothing more is answered
        if attr != 1051 or at.get('bootloader'):
            return b''
        done = now - at['t'] >= 0.5
        flags = lambda code, ok: 0 if at['code'] != code else 1 if not done else 2 if ok else 3
        if done and at['status'] in (117, 118, 119):
            at['status'] = 120
        if done and at['code'] == 10 and at['status'] == 1:
            at['status'] = 69  # FOC spin-up finished
        foc = 0 if at['code'] != 10 else 1 if not done else 4 if a.inductance > 0 and a.kv > 0 else 3
        v = {'Autotune Status': at['status'],
             'Autotune Resistance': a.resistance, 'Autotune Resistance Flags': flags(1, a.resistance > 0),
             'Autotune Inductance': a.inductance, 'Autotune Inductance Flags': flags(2, a.inductance > 0),
             'Autotune Pole Pairs': at['poles'], 'Autotune Pole Pairs Flags': int(at['poles'] == a.pole_pairs),
             'Autotune Encoder Offset': a.encoder_offset, 'Autotune Encoder Arrangement': 0,
             'Autotune Encoder Flags': flags(3, a.encoder_max > a.encoder_min),
             'Autotune Encoder Minimum': a.encoder_min, 'Autotune Encoder Maximum': a.encoder_max,
             'Autotune FOC Inductance': a.inductance, 'Autotune FOC KV': a.kv, 'Autotune FOC Flags': foc}
        return self.packet(1051, dev, v) if 1051 in self.plen else b''


def main():
    ap = argparse.ArgumentParser(description='Stand-in for the ESC hardware (QBX protocol) on a pseudo-terminal.')
    ap.add_argument('--port', help='serial port name to create (default: first free /dev/ttyUSB<N>)')
    ap.add_argument('--hw', type=lambda s: int(s, 0), default=0x19, help='hardware id (default 0x19)')
    ap.add_argument('--comms', type=int, default=51, help='comms revision = parameter table (default 51)')
    ap.add_argument('--fw', type=lambda s: [int(x) for x in s.split('.')], default=[1, 2, 3], help='firmware a.b.c')
    ap.add_argument('--vdc', type=float, default=24.0, help='DC voltage (default 24.0)')
    ap.add_argument('--temp', type=float, default=25.0, help='ESC temperature at rest, deg C (default 25.0)')
    for opt, default, unit in (('resistance', 50.0, 'mOhms'), ('inductance', 100.0, 'uH'), ('pole-pairs', 7, 'pairs'),
                               ('kv', 0.01, 'Vp/RPM'), ('flux', 0.01, 'Wb'), ('encoder-offset', 0.25, ''), ('encoder-min', 0.1, ''),
                               ('encoder-max', 0.9, ''), ('throttle-min', 1000.0, ''), ('throttle-max', 2000.0, '')):
        ap.add_argument('--' + opt, type=type(default), default=default, help='motor/inputs: %s %s (default %s)' % (opt, unit, default))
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
