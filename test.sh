set -m
make run &>/dev/null &
s=$! p=0 f=0
t() {
    curl -sZ --retry 30 --retry-connrefused "127.0.0.1:8080/ResultS2S.aspx$1" 2>&- | grep -zq "$2" && p=$((p+1)) || { f=$((f+1)); echo "FAIL $1"; }
}
t "?trackid=[1-50]&result=CAPTURED" "\(successful.*\)\{50\}"
t "?trackid=8%26&result=NOT+CAPTURED" "8&amp; failed"
t "?result=CAPTURED" "Missing trackid"
t "" 'Status"></div>'
kill -- -$s
echo $p passed, $f failed
[ $f = 0 ]
