export LANG=C.UTF-8
d=$(mktemp -d)
mkfifo $d/in
mono bin/Host.exe < $d/in > $d/host &
exec 3> $d/in
for i in {1..50}; do grep -q . $d/host && break; sleep 0.2; done
sleep 5 | mono bin/Program.exe > $d/out 2>&1
kill $!
cat $d/out
if grep -qz 'hello,我是服务端.*2秒种后显示客户端信息！.*hello,我是客户端' $d/out
then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"
    exit 1
fi
