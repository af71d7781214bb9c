#!/bin/bash
# 构建并运行全部测试 (在新机器上先安装所需的 Debian 包)
set -euo pipefail
cd "$(dirname "$0")"

PKGS="mono-devel libmono-system-windows-forms4.0-cil libmono-sqlite4.0-cil xvfb xauth fonts-noto-cjk fontconfig poppler-utils libjpeg-turbo-progs ghostscript libreoffice-writer libreoffice-calc libreoffice-impress chromium"
missing=""
for p in $PKGS; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi

# Mono 的注册表(文件)中写入 Windows 本有的值: 启动时读取 EnableLUA
reg=/etc/mono/registry/LocalMachine/software/microsoft/windows/currentversion/policies/system
if [ ! -f "$reg/values.xml" ]; then
    mkdir -p "$reg"
    printf '<values>\n<value name="EnableLUA"\ntype="int">1</value>\n</values>\n' > "$reg/values.xml"
fi

export MONO_IOMAP=all
dotnet build src/DocumentTools.csproj -c Release
xvfb-run -a dotnet test tests/DocumentTools.Tests/DocumentTools.Tests.csproj -c Release
