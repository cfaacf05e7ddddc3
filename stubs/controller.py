#!/usr/bin/env python3
# 控制器替身：代替程序所连接的控制器（设备）。它持有一个寄存器表，按请求和寄存器表计算应答，
# 应答程序主窗口、update_page、correct_config 发出的每一种帧：
#   0x03 读寄存器、0x10 写寄存器、块功能 0x30 读 / 0x80 写、历史记录（0x03 读 0x2000 起）、
#   logo（0x80 写 0xF000）、固件升级握手（SOH/EOT 包，应答 0x06 ACK、0x15 NAK、'C' 0x43）。
# 三条链路：串口（--tty，socat 伪终端对的另一端，CRC-16 同 Module_crc_16），
#           USB HID 回环（--hid-port，每个报告前加 4 字节长度，报告内容同串口帧），
#           网口（--tcp-port，Modbus TCP 头，无 CRC；升级包不带头）。
# 只用 Python 3 标准库。由 start-controller.sh 启动。
import argparse
import datetime
import os
import select
import socket
import struct
import threading
import time

SOH, EOT, ACK, NAK, C = 0x01, 0x04, 0x06, 0x15, 0x43
LOGO_ADDR = 0xF000
LOGO_SIZE = 480 * 272 * 3          # 网口一次发来的 logo 字节数（391680）
HID_REPORT = 512                    # HID 输入报告的固定长度，应答补零到此长度
ID_BLOCK = 0x103F                   # 识别块 addr_num_conect，第 9 个寄存器是型号，第 11 个是 svn

lock = threading.Lock()
regs = [0] * 0x10000
args = None


def crc16(data):
    """Modbus CRC-16，低字节在前，与 homepage.Module_crc_16 写入帧的顺序相同。"""
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def seed(model, svn):
    """上电时的寄存器：识别块、实时状态、故障历史。"""
    regs[ID_BLOCK + 9] = model
    regs[ID_BLOCK + 11] = svn
    st = 0x1000
    for i, v in {0: 1450, 1: 2300, 3: 45, 4: 38, 10: 400, 11: 400, 12: 400, 37: 230, 38: 230, 39: 230,
                 53: 12, 75: 1500, 77: 400, 80: 0x111, 88: 41, 116: 1}.items():
        regs[st + i] = v
    today = datetime.date.today()
    regs[st + 44] = ((today.year - 2000) << 9) | (today.month << 5) | today.day
    for k, code in enumerate([3, 1]):            # 两条故障记录，其余记录为空（首字为 0）
        rec = 0x2000 + 62 * k
        regs[rec:rec + 62] = [20000] * 62
        regs[rec] = code
        regs[rec + 1], regs[rec + 2], regs[rec + 3] = 1500, 1432 + k, 215
        regs[rec + 31] = regs[st + 44]
        regs[rec + 32] = 930 + k


def live():
    """运行中的控制器：转速和母线电压每秒变化。"""
    n = 0
    while True:
        time.sleep(1)
        n += 1
        with lock:
            regs[0x1000] = 1400 + (n * 37) % 200
            regs[0x1001] = 2280 + (n * 13) % 40


def read_words(addr, num):
    with lock:
        return b"".join(struct.pack(">H", regs[(addr + i) & 0xFFFF]) for i in range(num))


def write_words(addr, data):
    with lock:
        for i in range(len(data) // 2):
            regs[(addr + i) & 0xFFFF] = (data[2 * i] << 8) | data[2 * i + 1]


class Logo:
    """logo 存储：串口/USB 每包 256 字节带包号，网口一次发整幅。"""
    def __init__(self):
        self.data = bytearray(LOGO_SIZE)
        self.raw = -1            # 网口：收到 logo 头之后等待原始字节，记已收字节数

    def packet(self, index, payload):
        self.data[index * 256:index * 256 + 256] = payload


class Update:
    """固件升级接收端（YMODEM 式）：头包给出长度，数据包按包号收下，EOT 两次，结束包后写文件。"""
    def __init__(self):
        self.state = "idle"
        self.size = 0
        self.block = 0
        self.data = bytearray()
        self.count = 0

    def packet(self, pkt):
        self.count += 1
        if self.count == args.lose:
            return None                   # --lose N：第 N 个升级包丢在路上，不应答
        if pkt[0] == EOT:
            if self.state == "data":
                self.state = "eot"
                return bytes([NAK])
            if self.state == "eot":
                self.state = "end"
                return bytes([ACK, C])
            return bytes([NAK])
        for n in (1029, 133):
            if len(pkt) >= n and pkt[1] ^ pkt[2] == 0xFF and crc16(pkt[:n - 2]) == bytes(pkt[n - 2:n]):
                body = pkt[3:n - 2]
                break
        else:
            return bytes([NAK])
        blk = pkt[1]
        if self.state == "end" and blk == 0:
            self.state = "idle"
            with open(args.update_out + ".part", "wb") as f:     # 写完再改名：文件一出现就是完整的
                f.write(self.data[:self.size])
            os.replace(args.update_out + ".part", args.update_out)
            return bytes([ACK])
        if blk == 0 and not any(body):
            return bytes([ACK])           # 空的 0 号包（结束包重发）：再确认
        if blk == 0 and self.state in ("idle", "data"):
            text = bytes(body[body.index(0) + 1:]).split(b" ")[0]
            self.size = int(text or b"0")
            self.state, self.block, self.data = "data", 1, bytearray()
            return bytes([ACK, C])
        if self.state == "data" and blk == self.block & 0xFF:
            self.data += body
            self.block += 1
            return bytes([ACK])
        if self.state == "data" and blk == (self.block - 1) & 0xFF:
            return bytes([ACK])           # 同一包重发：已收下，再确认
        return bytes([NAK])


logo = Logo()
update = Update()


def pdu_reply(pdu):
    """按请求计算应答（地址+功能码以后的部分，不含 CRC）；无法应答时返回 None。"""
    unit, fn = pdu[0], pdu[1]
    if fn in (0x03, 0x30) and len(pdu) >= 6:
        addr, num = struct.unpack(">HH", pdu[2:6])
        data = read_words(addr, num)
        return bytes([unit, fn, len(data) & 0xFF]) + data
    if fn in (0x10, 0x80) and len(pdu) >= 7:
        addr, num = struct.unpack(">HH", pdu[2:6])
        if fn == 0x80 and addr == LOGO_ADDR:
            if len(pdu) >= 7 + 256:               # 串口/USB：一包 256 字节，pdu[4:6] 是包号
                logo.packet(num, pdu[7:7 + 256])
                return pdu[:6]
            logo.raw = 0                          # 网口：logo 头，随后是整幅原始字节
            return pdu[:6]
        write_words(addr, pdu[7:7 + pdu[6]])
        return pdu[:6]
    return None


def rtu_frame_len(buf):
    """串口/USB 帧长度，由功能码和字节数决定；升级包返回 0。"""
    if buf[:1] == bytes([EOT]) and (len(buf) == 1 or buf[1] == 0):
        return 0
    if len(buf) < 3:
        return -1
    if buf[0] == SOH and buf[1] ^ buf[2] == 0xFF:
        return 0
    if buf[1] in (0x03, 0x30):
        return 8
    if buf[1] in (0x10, 0x80) and len(buf) >= 7:
        if buf[1] == 0x80 and (buf[2] << 8 | buf[3]) == LOGO_ADDR and buf[6] == 0:
            return 7 + 256 + 2
        return 7 + buf[6] + 2
    return -1


def rtu_reply(buf):
    """一帧串口/USB 请求的应答（含 CRC），CRC 不对的请求不应答（升级包应答 NAK）。"""
    n = rtu_frame_len(buf)
    if n == 0:
        return update.packet(buf)
    if n < 0 or len(buf) < n or crc16(buf[:n - 2]) != bytes(buf[n - 2:n]):
        return None
    pdu = pdu_reply(bytes(buf[:n - 2]))
    return None if pdu is None else pdu + crc16(pdu)


def serve_serial():
    """串口：按功能码（升级包按 SOH 1029 字节、EOT 1 字节）从字节流里切出一帧帧；静默 0.1 秒丢掉不成帧的残余。"""
    fd = os.open(args.tty, os.O_RDWR | os.O_NOCTTY)
    buf = b""
    while True:
        if not select.select([fd], [], [], 0.1 if buf else None)[0]:
            buf = b""
            continue
        part = os.read(fd, 4096)
        if not part:
            return                                # 串口对已关闭
        buf += part
        while buf:
            n = rtu_frame_len(buf)
            if n == 0:
                n = 1 if buf[0] == EOT else 1029
            if n < 0 or len(buf) < n:
                break
            reply = rtu_reply(buf[:n])
            buf = buf[n:]
            if reply:
                os.write(fd, reply)


def recv_all(conn, n):
    data = b""
    while len(data) < n:
        part = conn.recv(n - len(data))
        if not part:
            raise ConnectionError
        data += part
    return data


def serve_hid(conn):
    """USB HID 回环：[4 字节长度][报告]，应答报告补零到 HID_REPORT 字节。"""
    while True:
        report = recv_all(conn, struct.unpack(">I", recv_all(conn, 4))[0])
        reply = rtu_reply(report)
        if reply:
            reply = reply.ljust(HID_REPORT, b"\0")
            conn.sendall(struct.pack(">I", len(reply)) + reply)


def serve_tcp(conn):
    """网口：Modbus TCP 头（事务号、协议号、长度）+ 地址 + 功能码 ...，无 CRC；升级包原样（同串口）。"""
    buf, head = b"", bytes(4)
    while True:
        part = conn.recv(65536)
        if not part:
            return
        buf += part
        while buf:
            if logo.raw >= 0:                     # 整幅 logo 原始字节，应答已收包数（256 字节一包）
                take = min(len(buf), LOGO_SIZE - logo.raw)
                logo.data[logo.raw:logo.raw + take] = buf[:take]
                logo.raw += take
                buf = buf[take:]
                pdu = bytes([0, 0x80]) + struct.pack(">I", logo.raw // 256)
                if logo.raw >= LOGO_SIZE:
                    logo.raw = -1
            elif buf[0] in (SOH, EOT):            # 升级包（无 Modbus TCP 头，头两字节总是 0、1）：SOH 133 字节、EOT 1 字节
                n = 1 if buf[0] == EOT else 133
                if len(buf) < n:
                    break
                # 握手同串口和 USB；应答像 USB 报告一样补零到定长（程序从重用的接收缓冲区读第 0、1 字节）
                reply = update.packet(buf[:n])
                if reply:
                    conn.sendall(reply.ljust(HID_REPORT, b"\0"))
                buf = buf[n:]
                continue
            else:
                if len(buf) < 6 or len(buf) < 6 + (buf[4] << 8 | buf[5]):
                    break
                n = 6 + (buf[4] << 8 | buf[5])
                head, pdu = buf[:4], pdu_reply(buf[6:n])
                buf = buf[n:]
                if pdu is None:
                    continue
            conn.sendall(head + struct.pack(">H", len(pdu)) + pdu)


def listen(port, handler):
    srv = socket.socket()
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    srv.bind(("127.0.0.1", port))
    srv.listen(4)
    while True:
        conn, _ = srv.accept()

        def run(c=conn):
            try:
                handler(c)
            except (ConnectionError, OSError):
                pass
            c.close()
        threading.Thread(target=run, daemon=True).start()


def main():
    global args
    p = argparse.ArgumentParser(description="控制器替身")
    p.add_argument("--tty", help="socat 伪终端对中替身这一端")
    p.add_argument("--hid-port", type=int, help="USB HID 回环端口（127.0.0.1）")
    p.add_argument("--tcp-port", type=int, help="网口端口（127.0.0.1）")
    p.add_argument("--model", type=lambda s: int(s, 0), default=0xC40C, help="识别块里的型号（默认 0xC40C）")
    p.add_argument("--svn", type=lambda s: int(s, 0), default=0x0105, help="识别块里的 svn（高字节.低字节）")
    p.add_argument("--set", action="append", default=[], metavar="ADDR=V[,V...]", help="预置寄存器")
    p.add_argument("--update-out", default="update.bin", help="升级收到的固件写到此文件")
    p.add_argument("--lose", type=int, default=0, metavar="N", help="第 N 个升级包（1 是头包）不收不应答，像丢在路上")
    args = p.parse_args()
    seed(args.model, args.svn)
    for item in args.set:
        addr, values = item.split("=")
        for i, v in enumerate(values.split(",")):
            regs[int(addr, 0) + i] = int(v, 0)
    threading.Thread(target=live, daemon=True).start()
    if args.hid_port:
        threading.Thread(target=listen, args=(args.hid_port, serve_hid), daemon=True).start()
    if args.tcp_port:
        threading.Thread(target=listen, args=(args.tcp_port, serve_tcp), daemon=True).start()
    if args.tty:
        threading.Thread(target=serve_serial, daemon=True).start()
    print("controller ready", flush=True)
    while True:
        time.sleep(3600)


if __name__ == "__main__":
    main()
