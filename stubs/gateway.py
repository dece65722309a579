#!/usr/bin/env python3
"""Stand-in for the NK-FW-Graphic gateway, a device: an FTP server rooted at a folder that answers
SITE TYPE with "219 NK-FW-GRAPHIC" and takes backslashes in names as folder separators, and an HTTP
listener that serves the same folder. --other-device makes SITE TYPE answer as another kind of
device. Runs on Debian's python3-pyftpdlib: /usr/bin/python3 gateway.py --help
"""
import argparse
import functools
import http.server
import os
import threading

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.filesystems import AbstractedFS
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class GatewayFS(AbstractedFS):
    def ftpnorm(self, ftppath):
        return super().ftpnorm(ftppath.replace('\\', '/'))


class GatewayHandler(FTPHandler):
    abstracted_fs = GatewayFS
    proto_cmds = dict(FTPHandler.proto_cmds)
    proto_cmds['SITE TYPE'] = dict(perm=None, auth=True, arg=False,
                                   help='Syntax: SITE TYPE (kind of device).')
    device_type = 'NK-FW-GRAPHIC'

    def ftp_SITE_TYPE(self, line):
        self.respond('219 ' + self.device_type)


def main():
    parser = argparse.ArgumentParser(description=__doc__)
    parser.add_argument('--host', default='127.0.0.1')
    parser.add_argument('--ftp-port', type=int, default=2121)
    parser.add_argument('--http-port', type=int, default=8081)
    parser.add_argument('--user', default='admin')
    parser.add_argument('--password', default='nkfw')
    parser.add_argument('--root', default='.', help='folder the gateway keeps its files in')
    parser.add_argument('--other-device', action='store_true',
                        help='answer SITE TYPE as a device that is not an NK-FW-Graphic')
    args = parser.parse_args()

    root = os.path.abspath(args.root)
    os.makedirs(root, exist_ok=True)
    web = http.server.ThreadingHTTPServer(
        (args.host, args.http_port),
        functools.partial(http.server.SimpleHTTPRequestHandler, directory=root))
    threading.Thread(target=web.serve_forever, daemon=True).start()

    authorizer = DummyAuthorizer()
    authorizer.add_user(args.user, args.password, root, perm='elradfmw')
    GatewayHandler.authorizer = authorizer
    if args.other_device:
        GatewayHandler.device_type = 'OTHER-DEVICE'
    FTPServer((args.host, args.ftp_port), GatewayHandler).serve_forever()


if __name__ == '__main__':
    main()
