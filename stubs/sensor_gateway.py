#!/usr/bin/env python3
"""Stand-in for the wireless sensor network's gateway (a device, not part of this program).

It listens on 127.0.0.1 and, once the monitor connects over TCP/IP, sends one vibration
frame (function 0x16) per row of a readings file, over and over, and prints every line the
monitor sends back (its keep-alive command).  Frames are built from the rows to the layout
that MainForm.receiveFunction and TabVibrationPage.receiveFunction read:

    SEQ:0001,TIM:12:34:56.789,RSP:0x16KK,MSG:0000KKBBaaaaaassssssdddddd,SRC:NN,IDX:0xII,LQI:255,RSSI:-40\r\n

102 characters with the CR LF; [32..33] function, [34..35] return code (the kind), [72..73]
node address in hex, MSG: body of 26 characters ([4..5] kind, [6..7] building code, then
acceleration, speed and displacement in thousandths; for kind 01 [11] the sign and [12..14]
the temperature in tenths).
"""
import argparse
import csv
import datetime
import os
import select
import socket

VALUE_KINDS = ("00", "02", "03", "04", "05")


def thousandths(value):
    return "%06d" % round(float(value) * 1000)


def build_frame(seq, row, now):
    node = int(row["node"])
    kind = row["kind"]
    bld = "%02d" % int(row["building"])
    if kind in VALUE_KINDS:
        body = "0000" + kind + bld + thousandths(row["acceleration"]) + thousandths(row["speed"]) + thousandths(row["displacement"])
    elif kind == "01":
        temperature = float(row["temperature"])
        sign = "1" if temperature < 0 else "0"
        body = "0000" + kind + bld + "000" + sign + "%03d" % round(abs(temperature) * 10) + "0" * 11
    else:
        raise ValueError("unknown kind: " + kind)
    rssi = 40 + node % 50
    frame = ("SEQ:%04d,TIM:%s,RSP:0x16%s,MSG:%s,SRC:%02X,IDX:0x%02X,LQI:%03d,RSSI:-%02d\r\n"
             % (seq % 10000, now.strftime("%H:%M:%S.%f")[:12], kind, body, node, seq % 256, 255 - rssi, rssi))
    assert len(frame) == 102 and len(body) == 26, frame
    return frame


def serve(conn, rows, interval):
    seq = 0
    pending = b""
    while True:
        for row in rows:
            seq += 1
            conn.sendall(build_frame(seq, row, datetime.datetime.now()).encode("shift_jis"))
            ready, _, _ = select.select([conn], [], [], interval)
            if ready:
                data = conn.recv(1024)
                if not data:
                    return
                pending += data
                while b"\n" in pending:
                    line, pending = pending.split(b"\n", 1)
                    print("received: " + line.decode("shift_jis").rstrip("\r"), flush=True)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=16000)
    parser.add_argument("--readings", default=os.path.join(os.path.dirname(os.path.abspath(__file__)), "readings.csv"))
    parser.add_argument("--interval", type=float, default=1.0, help="seconds between frames")
    args = parser.parse_args()
    with open(args.readings, newline="", encoding="utf-8") as f:
        rows = list(csv.DictReader(f))
    server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(("127.0.0.1", args.port))
    server.listen(1)
    print("gateway stand-in listening on 127.0.0.1:%d" % args.port, flush=True)
    while True:
        conn, addr = server.accept()
        print("connected: %s:%d" % addr, flush=True)
        try:
            serve(conn, rows, args.interval)
        except OSError:
            pass
        conn.close()
        print("disconnected", flush=True)


if __name__ == "__main__":
    main()
