#!/usr/bin/env python3
"""Turntable stand-in: a plain replacement for the motorised turntable, not its firmware.

It speaks the text protocol the program shows: it reads "NAME(args);" commands (white space and
"#" heartbeat markers are dropped) and answers from state that those commands set. It listens on
127.0.0.1:8181 and, with --serial, also on a pseudo-terminal that it lists for Mono's registry
under LocalMachine\\Hardware\\DeviceMap\\SerialComm, so the program's Com list shows it.
Rotations run ten times faster than a real table's pauses, so a run takes seconds.
"""
import argparse, os, select, socket, threading, time, tty

NAMES = ('PN', 'EBC', 'FWV')


class Table:
    """The device state, shared by every link."""

    def __init__(self, load):
        self.lock = threading.Lock()
        self.about = {'PN': 'TurntableStandIn', 'EBC': 'EBC%08d' % os.getpid(), 'FWV': 'V0.1'}
        self.speed_total, self.speed = 10, 5
        self.config = ['1', '0', '0', '0', '0', '0']
        self.load, self.tare, self.scale = load, 0.0, {}
        self.run = 0  # bumped by every START and SETSTOP; a rotation ends when it changes


class Link:
    """One open connection: TCP or the pty master."""

    def __init__(self, table, write):
        self.table, self.write = table, write
        self.ack = self.events = self.heartbeat = True
        self.last_marker = time.monotonic()
        self.buffer = ''

    def send(self, *frames):
        try:
            self.write(''.join(f + ';' for f in frames).encode('ascii'))
        except OSError:
            pass

    def received(self, data):
        text = data.decode('ascii', 'replace')
        if '#' in text:
            self.last_marker = time.monotonic()
        self.buffer += ''.join(c for c in text if not c.isspace() and c != '#')
        while ';' in self.buffer:
            frame, self.buffer = self.buffer.split(';', 1)
            if frame:
                self.command(frame)

    def beat(self):
        if self.heartbeat:
            lost = time.monotonic() - self.last_marker > 5
            try:
                self.write(b'###' if lost else b'#')
            except OSError:
                pass

    def command(self, frame):
        name, _, rest = frame.partition('(')
        if not rest.endswith(')'):
            return self.send('CR+ERR=2')
        args = rest[:-1].split(',') if rest[:-1] else []
        handler = COMMANDS.get(name)
        if handler is None:
            return self.send('CR+ERR=1')
        count, run = handler
        try:
            if count is not None and len(args) != count:
                raise ValueError
            replies = run(self, *args) or []
        except (ValueError, KeyError):
            return self.send('CR+ERR=2')
        self.send(*replies)
        if self.ack:
            self.send('CR+OK')

    # -- commands
    def flag(self, value):
        if value not in ('0', '1'):
            raise ValueError
        return value == '1'

    def set_ack(self, v): self.ack = self.flag(v)
    def set_events(self, v): self.events = self.flag(v)

    def set_heartbeat(self, v):
        self.heartbeat = self.flag(v)
        self.last_marker = time.monotonic()

    def flags(self, *values):
        for v in values:
            self.flag(v)

    def change_speed(self, v):
        t = self.table
        t.speed = min(t.speed + 1, t.speed_total) if self.flag(v) else max(t.speed - 1, 1)

    def start(self, direction, mode, shutter, degree, second, times):
        self.flags(direction, shutter)
        if mode not in ('0', '1', '2'):
            raise ValueError
        steps, pause = (0, 0.0) if mode == '0' else (int(times), float(second) / 10)
        if mode != '0' and (float(degree) <= 0 or steps < 1):
            raise ValueError
        t = self.table
        with t.lock:
            t.run += 1
            run = t.run
            t.config = [direction, mode, shutter, degree, second, times]
        threading.Thread(target=self.rotate, args=(run, steps, pause), daemon=True).start()

    def rotate(self, run, steps, pause):
        """Intermittent and swing runs stop after each step; a continuous run ends only at SETSTOP."""
        t = self.table
        step = 0
        while t.run == run and (steps == 0 or step < steps):
            time.sleep(0.3)
            if steps and t.run == run:
                step += 1
                if self.events:
                    self.send('CR+EVENT=TB_PAUSE')
                time.sleep(pause)
        if self.events:
            self.send('CR+EVENT=TB_END')

    def stop(self):
        self.table.run += 1

    def get(self, key): return ['%s=%s' % (key, self.table.about[key])]
    def about(self): return ['%s=%s' % (k, self.table.about[k]) for k in NAMES]
    def get_speed(self): return ['TBSPEED=%d,%d' % (self.table.speed_total, self.table.speed)]
    def get_config(self): return ['TBCONFIG=' + ','.join(self.table.config)]
    def get_load(self): return ['CurLoad(kg)=%.3f' % (self.table.load - self.table.tare)]

    def get_scale(self):
        return ['WEIGHTSCALE=' + ','.join('%d:%s' % p for p in sorted(self.table.scale.items()))]

    def set_scale(self, n, kg):
        point, weight = int(n), float(kg)
        if not 0 <= point <= 5:
            raise ValueError
        if point == 0:
            self.table.tare = self.table.load
        self.table.scale[point] = '%g' % weight

    def numbers(self, *args):
        for a in args:
            float(a)

    def rgb(self, *args):
        if any(not 0 <= int(a) <= 255 for a in args):
            raise ValueError


COMMANDS = {
    'CT': (0, lambda s: None),
    'CT+ACK': (1, Link.set_ack),
    'CT+EVENT': (1, Link.set_events),
    'CT+HEARTBEAT': (1, Link.set_heartbeat),
    'CT+IRDISABLE': (1, Link.flags),
    'CT+SPKMUTE': (1, Link.flags),
    'CT+SAVECONF': (0, lambda s: None),
    'CT+SETSTOP': (0, Link.stop),
    'CT+CHANGESPEED': (1, Link.change_speed),
    'CT+SETZERO': (0, lambda s: None),
    'CT+TOZERO': (0, lambda s: None),
    'CT+START': (6, Link.start),
    'CT+CAMERACTRL': (2, Link.flags),
    'CT+PHONECAMCTRL': (1, Link.numbers),
    'CT+GETPN': (0, lambda s: s.get('PN')),
    'CT+GETEBC': (0, lambda s: s.get('EBC')),
    'CT+GETFWV': (0, lambda s: s.get('FWV')),
    'CT+GETABOUT': (0, Link.about),
    'CT+GETTBSPEED': (0, Link.get_speed),
    'CT+GETTBCONFIG': (0, Link.get_config),
    'CT+GETWEIGHTBYKG': (0, Link.get_load),
    'CT+GETWEIGHTSCALE': (0, Link.get_scale),
    'CT+SETWEIGHTSCALE': (2, Link.set_scale),
    'CT+SETRGBCOLOR': (3, Link.rgb),
    'CT+FWD_MOVE': (4, Link.numbers),
    'CT+FWD_TURN': (4, Link.numbers),
    'CT+FWD_SETSTOP': (2, Link.numbers),
    'CT+FWD_SETSPEED': (3, Link.numbers),
    'CT+FWD_CHANGESPEED': (3, Link.numbers),
}


def heartbeat(link, alive):
    while alive():
        time.sleep(1)
        link.beat()


def serve_tcp(table, port):
    server = socket.create_server(('127.0.0.1', port))
    print('turntable: listening on 127.0.0.1:%d' % port, flush=True)
    while True:
        conn, _ = server.accept()
        threading.Thread(target=serve_socket, args=(table, conn), daemon=True).start()


def serve_socket(table, conn):
    link = Link(table, conn.sendall)
    open_ = [True]
    threading.Thread(target=heartbeat, args=(link, lambda: open_[0]), daemon=True).start()
    with conn:
        while True:
            data = conn.recv(1024)
            if not data:
                break
            link.received(data)
    open_[0] = False


def serve_pty(table):
    master, slave = os.openpty()
    tty.setraw(slave)
    path = os.ttyname(slave)
    register(path)
    print('turntable: serial port %s' % path, flush=True)
    os.set_blocking(master, False)
    link = Link(table, lambda b: os.write(master, b))
    threading.Thread(target=heartbeat, args=(link, lambda: True), daemon=True).start()
    while True:
        select.select([master], [], [], 1)
        try:
            data = os.read(master, 1024)
        except (BlockingIOError, OSError):
            time.sleep(0.05)  # no reader on the slave side yet
            continue
        link.received(data)


def register(path):
    """Lists the port where Mono's Registry.LocalMachine reads Hardware\\DeviceMap\\SerialComm."""
    root = os.environ.get('MONO_REGISTRY_PATH')
    if not root:
        return
    folder = os.path.join(root, 'LocalMachine', 'hardware', 'devicemap', 'serialcomm')
    os.makedirs(folder, exist_ok=True)
    with open(os.path.join(folder, 'values.xml'), 'w') as f:
        f.write('<values><value name="TurntableStandIn" type="string">%s</value></values>' % path)


def main():
    parser = argparse.ArgumentParser(description='Turntable stand-in')
    parser.add_argument('--port', type=int, default=8181)
    parser.add_argument('--serial', action='store_true', help='also serve a pseudo-terminal')
    parser.add_argument('--load', type=float, default=1.25, help='kg lying on the pan')
    args = parser.parse_args()
    table = Table(args.load)
    if args.serial:
        threading.Thread(target=serve_pty, args=(table,), daemon=True).start()
    serve_tcp(table, args.port)


if __name__ == '__main__':
    main()
