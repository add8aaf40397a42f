#!/bin/sh
# Stand-in for Windows' component store and its on-screen keyboard: lays out, in the current
# folder, C:\Windows\winsxs\ with one amd64_microsoft-windows-osk folder holding an osk.exe script.
dir='C:\Windows\winsxs\/amd64_microsoft-windows-osk_1'
mkdir -p "$dir"
printf '#!/bin/sh\necho "On-screen keyboard shown: $0"\n' > "$dir/osk.exe"
chmod +x "$dir/osk.exe"
