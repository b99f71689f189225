#!/usr/bin/env bash
# 시작 명령: 필요하면 빌드하고, 웹 대용을 빈 루프백 포트에 띄우고, 설치 프로그램 대용으로 설치 폴더와
# 레지스트리(HKCU\SOFTWARE\NorraRo)와 주소 설정(.config)을 쓰고, NorraRo.exe 를 실행한다.
# 창(과 업데이트 프로그램)이 모두 닫히면 웹 대용을 멈춘다.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
bins="$root/YoutubeDownloader/bin/Debug/net48 $root/UpdateModule/YoutubeDownloaderUpdate/bin/Debug/net48 $root/UpdateModule/YoutubeDownloaderService/bin/Debug/net48"
standin="$root/stubs/WebStandIn/bin/Debug/net48"
ytdl="$root/stubs/youtube-dl/bin/Debug/net48"
for b in $bins $standin $ytdl; do [ -d "$b" ] || need=1; done
[ -z "$need" ] || dotnet build "$root/NorraRo.slnx"
export MONO_IOMAP=all
# 설치 폴더 주소에 \ 가 섞여 있어도 Mono 가 함께 설치된 dll 을 찾도록
export MONO_PATH="$HOME/AppData/Local/Norraro"

# 설치 프로그램 대용: 설치 폴더(UpdateModule.CommonInfo.InstallFolder)에 빌드한 프로그램과 주소 설정
port=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
host="http://127.0.0.1:$port"
install="$HOME/AppData/Local/Norraro"
stage=$(mktemp -d)
for b in $bins; do cp "$b"/*.exe "$b"/*.dll "$stage"/; done
for exe in "$stage"/*.exe; do
cat > "$exe.config" <<XML
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <appSettings>
    <add key="YoutubeSearchURL" value="$host/www.youtube.com/results?search_query={0}&amp;page={1}" />
    <add key="YoutubeImageURL" value="$host/vi/{0}/hqdefault.jpg" />
    <add key="YoutubeOneView" value="$host/www.youtube.com/watch?v={0}" />
    <add key="UpdateInfoUrl" value="$host/update/{0}/update_info_{0}.data" />
    <add key="UpdateDescUrl" value="$host/update/{0}/update_desc_{0}.data" />
    <add key="UpdateDataUrl" value="$host/update/{0}/update_file_{0}.zip" />
    <add key="AddRunInfoUrl" value="$host/MainService.aspx" />
    <add key="CollectUrl" value="$host/api/collect.php" />
  </appSettings>
  <system.net>
    <connectionManagement>
      <add address="*" maxconnection="100" />
    </connectionManagement>
  </system.net>
</configuration>
XML
done
mkdir -p "$install"
cp "$stage"/* "$install"/

# 레지스트리 (Mono 는 ~/.mono/registry 에 둔다): 처음 설치할 때만 쓴다
reg="$HOME/.mono/registry/CurrentUser/software/norraro"
if [ ! -f "$reg/values.xml" ]; then
  mkdir -p "$reg"
  cat > "$reg/values.xml" <<XML
<values>
<value name="SiteNameKor" type="string">노라로</value>
<value name="SiteNameEng" type="string">norraro</value>
<value name="Ver" type="string">1.0.0</value>
<value name="AutoUpdateByUser" type="string">N</value>
<value name="InstallDate" type="string"></value>
</values>
XML
fi

# 웹 대용: 업데이트 zip 은 설치본과 같은 파일들
log="$HOME/norraro-standin.log"
mono "$standin/WebStandIn.exe" "$port" "$stage" 1.0.1 >> "$log" 2>&1 &
standin_pid=$!
trap 'kill $standin_pid 2>/dev/null' EXIT
echo "web stand-in on $host, log: $log"
for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done

chmod +x "$ytdl/youtube-dl.exe"
export PATH="$ytdl:$PATH"
cd "$install"
mono NorraRo.exe "$@" || true
# 업데이트 프로그램이 다시 띄운 창까지 닫힐 때까지 기다린다
while pgrep -f 'NorraRo.exe|YoutubeDownloaderUpdate.exe' > /dev/null; do sleep 1; done
