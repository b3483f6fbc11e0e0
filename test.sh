set -m
make run &>/dev/null &
s=$! p=0 f=0
t() {
    curl -s --retry 30 --retry-connrefused "127.0.0.1:8080/ResultS2S.aspx$1" | grep -q "$2" && p=$((p+1)) || { f=$((f+1)); echo "FAIL $1"; }
}
t "?trackid=7&result=CAPTURED" "7 successful"
t "?trackid=8&result=NOT+CAPTURED" "8 failed"
t "?result=CAPTURED" "Missing trackid"
t "" 'Status"></div>'
kill -- -$s
echo $p passed, $f failed
[ $f = 0 ]
