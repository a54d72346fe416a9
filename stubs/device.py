#!/usr/bin/env python3
"""Stand-in for the tester board, which this machine does not have.

Opens a pseudo-terminal, links its slave end at the path given on the command line and
answers the host's frames (55 AA | cmd | id | len hi | len lo | payload | checksum):
F0 and CC for channel c with a CC frame of that channel's 12 settings bytes (an F0 is
stored first), F2 and CD for ADC source s with a CD frame of interval, offset hi, offset lo
(an F2 is stored first). A frame whose checksum is wrong gets no answer. Each frame received
is printed in hex.

    python3 stubs/device.py /tmp/tester
"""
import os
import pty
import sys
import tty

# start values of the board: 9600 8 1 None, Timeout 50, MaxLenght 64, LF; ADC 5, offset 0
channels = {c: bytes([0x00, 0x00, 0x25, 0x80, 8, 1, 0, 0, 50, 64, 0x0A, 0x00]) for c in range(3)}
adc = {0x00: bytes([5, 0, 0]), 0x0A: bytes([5, 0, 0])}


def frame(cmd, source, payload):
    head = bytes([0x55, 0xAA, cmd, source, len(payload) >> 8, len(payload) & 0xFF]) + payload
    return head + bytes([sum(head) & 0xFF])


def answer(received):
    cmd, source, payload = received[2], received[3], received[6:-1]
    if cmd in (0xF0, 0xCC) and source in channels:
        if cmd == 0xF0 and len(payload) == 12:
            channels[source] = payload
        return frame(0xCC, source, channels[source])
    if cmd in (0xF2, 0xCD) and source in adc:
        if cmd == 0xF2 and len(payload) == 3:
            adc[source] = payload
        return frame(0xCD, source, adc[source])
    return b""


def main(link):
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print("device on " + link, flush=True)

    buffer = b""
    while True:
        buffer += os.read(master, 1024)
        while True:
            start = buffer.find(b"\x55\xAA")
            if start < 0:
                buffer = buffer[-1:] if buffer.endswith(b"\x55") else b""
                break
            buffer = buffer[start:]
            if len(buffer) < 6:
                break
            size = ((buffer[4] << 8) | buffer[5]) + 7
            if len(buffer) < size:
                break
            received, buffer = buffer[:size], buffer[size:]
            print(received.hex(" ").upper(), flush=True)
            if sum(received[:-1]) & 0xFF == received[-1]:
                os.write(master, answer(received))


if __name__ == "__main__":
    main(sys.argv[1])
