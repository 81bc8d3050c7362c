#!/usr/bin/env python3
"""Stand-in for the URA-232 unit, a serial device these machines lack.

It answers the unit's programming protocol, as frmMain speaks it, on its end of the
pseudo-serial line that stubs/with-unit makes, and keeps a 1 KB EEPROM in memory, so that
what is uploaded can be downloaded again. It starts with the factory defaults.
Usage: unit.py PATH-OF-ITS-END-OF-THE-LINE
"""
import os
import sys

ACK = b'\x06\r\n'
FIRMWARE = bytes([1, 0])          # major, minor
SETTINGS = 0x0006                 # settings byte, char delay, I/O byte
SLOT_START, SLOT_SIZE, SLOT_COUNT = 0x000B, 250, 4


def factory_defaults(eeprom):
    eeprom[SETTINGS:SETTINGS + 3] = bytes([0x03, 1, 0])  # 9600, no parity, Text; 1 ms; I/O 0
    for slot in range(SLOT_COUNT):
        address = SLOT_START + slot * SLOT_SIZE
        eeprom[address:address + 2] = b'\x01\x00'        # an empty string as the program writes it


def main(path):
    line = os.open(path, os.O_RDWR | os.O_NOCTTY)
    eeprom = bytearray(1024)
    factory_defaults(eeprom)
    command = b''
    transfer = None               # (command, bytes so far) during "re", "we" or "WE"
    confirming = False            # after FDFT, until the answer

    def send(data):
        os.write(line, data)

    while True:
        byte = os.read(line, 1)
        if not byte:
            continue

        if confirming:
            confirming = False
            if byte == b'Y':
                factory_defaults(eeprom)
                send(b'Factory Defaults\r\n')
            continue

        if transfer is not None:
            name, data = transfer
            data += byte
            if name == b're':
                if len(data) == 1:
                    send(ACK)
                else:
                    address = (data[0] << 8) | data[1]
                    send(bytes(eeprom[address:address + 1 + eeprom[address]]))
                    transfer = None
                continue
            send(ACK)
            if len(data) >= 3 and len(data) == 3 + data[2]:
                address = (data[0] << 8) | data[1]
                stored = data[2:] if name == b'we' else data[3:]
                eeprom[address:address + len(stored)] = stored
                transfer = None
            continue

        command += byte
        if command in (b'FDFT', b'RSTU'):
            if command == b'FDFT':
                confirming = True
                send(b'Are you sure (Y,N)?\r\n')
            else:
                send(b'Reset URA\r\n')
            command = b''
        elif byte == b'\r':
            command = command[:-1]
            if command in (b'Pass_Word', b'EXIT'):
                send(ACK)
            elif command == b'RDUS':
                send(bytes(eeprom[SETTINGS:SETTINGS + 3]) + FIRMWARE + b'\r\n')
            elif command in (b're', b'we', b'WE'):
                transfer = (command, bytearray())
                send(ACK)
            elif command != b'':
                send(b'Invalid command\r\n')
            command = b''


if __name__ == '__main__':
    main(sys.argv[1])
