#!/bin/bash
# 启动程序 (需要先运行 build.sh); 没有显示器时: xvfb-run -a ./start.sh
cd "$(dirname "$0")"
export MONO_IOMAP=all
exec mono src/bin/Release/net48/DocumentTools.exe "$@"
