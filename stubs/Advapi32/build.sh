#!/bin/sh
# Builds the Credential Manager stand-in (advapi32.c) as libAdvapi32.dll.so next to this script.
set -e
cd "$(dirname "$0")"
cc -shared -fPIC -O2 -Wall -o libAdvapi32.dll.so advapi32.c
