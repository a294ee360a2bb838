dotnet build src || exit 1
cd stubs
p=0 f=0
t() {
	if [ "$(mono ../src/bin/Debug/net48/refresh.exe $1)" = "$2" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: refresh.exe $1"; fi
}
t 2 8080
t 9 "Exception: no iis"
t "" "Site number is required!"
echo "$p passed, $f failed"
[ $f = 0 ]
