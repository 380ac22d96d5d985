#!/usr/bin/env bash
# Starts the stand-in servers on 127.0.0.1 that the program's settings point at: the update
# server on port 8732 (serving stubs/servers/update/) and the product web service on port 8731
# (recording comments in stubs/servers/comments.jsonl). Stops both when it is stopped.
here=$(cd "$(dirname "$0")" && pwd)
python3 -m http.server 8732 --bind 127.0.0.1 --directory "$here/update" &
python3 "$here/comment_service.py" 8731 "$here/comments.jsonl" &
trap 'kill $(jobs -p) 2>/dev/null' EXIT INT TERM
wait
