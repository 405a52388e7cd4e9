#!/usr/bin/env bash
# Starts Lettore_NFC under Mono with the stand-ins it needs (see README):
#  - the DALI programmer on a pseudo-terminal (stubs/dali, port /dev/ttyUSB_DALI),
#  - the library FTP server on 127.0.0.1:2121 (Debian python3-pyftpdlib; user/password from App.config),
#  - the simulated RFID reader, whose tags are in bin/Debug/SimulatedTags.txt.
# Arguments are passed to the program (e.g. CONFIG_PATH ID_NFC LOG_PATH, setreader, checkreader).
set -e
cd "$(dirname "$0")"
ROOT=$PWD
dotnet build Lettore_NFC/Lettore_NFC.csproj -nologo -v q -clp:ErrorsOnly >&2
stubs/dali/start_dali.sh >/dev/null || echo "start.sh: DALI stand-in not started" >&2
setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" Lettore_NFC/App.config; }
# a server already listening on 127.0.0.1:2121 is reused as it is, whatever folder it serves
if ! (exec 3<>/dev/tcp/127.0.0.1/2121) 2>/dev/null; then
  setsid /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -u "$(setting FTP_User)" -P "$(setting FTP_Password)" \
    -d "$ROOT/Lettore_NFC/Config" >/tmp/lettore-ftp.log 2>&1 </dev/null &
fi
cd Lettore_NFC/bin/Debug
RUN="env LD_PRELOAD=$ROOT/stubs/dali/ptyshim.so MONO_IOMAP=all mono Lettore_NFC.exe"
if [ -z "$DISPLAY" ]; then RUN="xvfb-run -a -s '-screen 0 1600x1000x24' $RUN"; fi
eval exec $RUN '"$@"'
