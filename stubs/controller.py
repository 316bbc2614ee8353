#!/usr/bin/env python3
"""Stand-in focus controller, not part of RalriFen and not a real device.

Opens a pseudo-terminal, links its slave at PORT (default /dev/ttyUSB0, which
Mono's SerialPort.GetPortNames lists) and plays a controller with two focusers
in the controller's text protocol: commands ':...#', focuser 2 with a
'2' after the colon, replies in hex ending with '#'. A focuser moves toward its
target at --rate steps a second. Each command is printed on one line with the
state after it. A reply comes once the command and the reply would have
crossed a serial line at --baud (10 bits a character). Mono needs
stubs/ptyioctl.so preloaded to open the pty.
"""
import argparse
import os
import pty
import select
import signal
import sys
import time
import tty


class Motor:
    def __init__(self):
        self.position = 0
        self.target = 0
        self.moving = False
        self.speed = 2
        self.half = False
        self.travel = 0.0

    def advance(self, steps):
        if not self.moving:
            return
        self.travel += steps
        while self.travel >= 1 and self.position != self.target:
            self.position += 1 if self.target > self.position else -1
            self.travel -= 1
        if self.position == self.target:
            self.moving = False
            self.travel = 0.0

    def state(self):
        return "pos=%d target=%d moving=%d speed=%02X %s" % (
            self.position, self.target, self.moving, self.speed, "half" if self.half else "full")


class Controller:
    def __init__(self, temperature):
        self.motors = [Motor(), Motor()]
        self.temperature = temperature
        self.led = [0, 0, 0]
        self.brightness = 0

    def handle(self, command):
        """Carries out one command (without ':' and '#'); returns the reply or None."""
        motor = self.motors[0]
        if command.startswith("2"):
            motor, command = self.motors[1], command[1:]
        name, value = command[:2], command[2:]
        if name == "GT":
            return "%04X#" % (int(round(self.temperature * 2)) & 0xFFFF)
        if name == "GP":
            return "%04X#" % motor.position
        if name == "GI":
            return "01#" if motor.moving else "00#"
        if name == "GH":
            return "FF#" if motor.half else "00#"
        if name == "GD":
            return "%02X#" % motor.speed
        if name == "GB":
            return "%02X#" % self.brightness
        if name == "SN":
            motor.target = int(value, 16)
        elif name == "FG":
            motor.moving = motor.position != motor.target
        elif name == "FQ":
            motor.moving = False
            motor.target = motor.position
        elif name == "SP":
            motor.position = motor.target = int(value, 16)
            motor.moving = False
        elif name == "SD":
            motor.speed = int(value, 16)
        elif name in ("SF", "SH"):
            motor.half = name == "SH"
        elif name in ("PR", "PG", "PB"):
            self.led["RGB".index(name[1])] = int(value, 16)
        elif name == "SB":
            self.brightness = int(value, 16)
        return None

    def state(self):
        return "f1 %s | f2 %s | led=%02X,%02X,%02X bright=%02X" % (
            self.motors[0].state(), self.motors[1].state(), self.led[0], self.led[1], self.led[2],
            self.brightness)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("port", nargs="?", default="/dev/ttyUSB0")
    parser.add_argument("--temperature", type=float, default=20.5, help="degrees C")
    parser.add_argument("--rate", type=float, default=50, help="steps a second")
    parser.add_argument("--baud", type=float, default=9600, help="bits a second of the serial line")
    args = parser.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.islink(args.port):
        os.unlink(args.port)
    os.symlink(os.ttyname(slave), args.port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    controller = Controller(args.temperature)
    print("controller on %s (%s)" % (args.port, os.ttyname(slave)), flush=True)
    pending = ""
    last = time.monotonic()
    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.02)
            now = time.monotonic()
            for motor in controller.motors:
                motor.advance((now - last) * args.rate)
            last = now
            if not ready:
                continue
            pending += os.read(master, 1024).decode("ascii", "replace")
            while "#" in pending:
                command, pending = pending.split("#", 1)
                command = command[command.find(":") + 1:]
                try:
                    reply = controller.handle(command)
                except ValueError:
                    reply = None
                if reply:
                    time.sleep((len(command) + 2 + len(reply)) * 10 / args.baud)
                    os.write(master, reply.encode("ascii"))
                print(":%s# %s-> %s" % (command, "reply %s " % reply if reply else "", controller.state()),
                      flush=True)
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(args.port):
            os.unlink(args.port)


if __name__ == "__main__":
    main()
