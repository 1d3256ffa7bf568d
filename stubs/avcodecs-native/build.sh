#!/bin/sh
# Builds libavcodecs-native.so, the stand-in for the native codec library avcodecs-native, over
# Debian's FFmpeg (apt-get install -y gcc pkg-config libavcodec-dev libavformat-dev libswscale-dev libavutil-dev).
# Alvezo.Video.Codecs/Alvezo.Video.Codecs.csproj copies it next to the assemblies that load it.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -Wall -fvisibility=hidden -o libavcodecs-native.so *.c \
    $(pkg-config --cflags --libs libavformat libavcodec libswscale libavutil)
