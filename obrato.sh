#!/usr/bin/env bash
# Builds ObraTo with its stand-ins, then runs the tests or starts the program.
#   ./obrato.sh test    build everything and run the tests (under Xvfb)
#   ./obrato.sh start   build, start the stand-in servers on 127.0.0.1 and run the program
set -euo pipefail
cd "$(dirname "$0")"

gcc -shared -fPIC -o stubs/user32/libuser32.so stubs/user32/user32.c -lX11
dotnet build ObraTo.slnx -nologo -v q

case "${1:-}" in
test)
    # The tests open their windows on a display of their own, with no tray or window manager.
    xvfb-run -a -s "-screen 0 1280x800x24" timeout 900 dotnet test tests/ObraTo.Tests --no-build
    ;;
start)
    # The stand-ins keep their files here: web/ is what the image host and update server serve
    # (uploads/ and CurrentVersion.txt among them), ftp/ is the FTP user's folder.
    stubs="${OBRATO_STUBS:-$HOME/.obrato-stubs}"
    version=$(sed -n 's:.*<Version>\(.*\)</Version>.*:\1:p' src/ObraTo/ObraTo.csproj)
    mkdir -p "$stubs/web" "$stubs/ftp"
    [ -f "$stubs/web/CurrentVersion.txt" ] || printf '%s' "$version" > "$stubs/web/CurrentVersion.txt"
    # Windows always has the Run key that the Settings window reads; Mono's registry lacks it.
    mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
    pids=()
    trap 'kill "${pids[@]}" 2>/dev/null' EXIT
    /usr/bin/python3 stubs/webhost/webhost.py "$stubs/web" 8765 & pids+=($!)
    /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d "$stubs/ftp" -u obrato -P obrato 2>/dev/null & pids+=($!)
    if [ -z "${DISPLAY:-}" ]; then
        Xvfb :42 -screen 0 1280x800x24 & pids+=($!)
        export DISPLAY=:42
        sleep 1
        # A window manager maximizes the overlay and gives the windows their close buttons.
        openbox & pids+=($!)
        trayer --edge top --align right --widthtype request --height 24 & pids+=($!)
        # The overlay's tint and "Hide form on execution" use window opacity, which needs a compositor.
        xcompmgr & pids+=($!)
    fi
    http_proxy=http://127.0.0.1:8765 mono src/ObraTo/bin/Debug/net48/ObraTo.exe || true
    # A new theme restarts the program as a new process: the stand-ins stay while one runs.
    while pgrep -f ObraTo/bin/Debug/net48/ObraTo.exe >/dev/null; do sleep 2; done
    ;;
*)
    echo "usage: $0 test|start" >&2
    exit 2
    ;;
esac
