# Serves a copy of the site as `make run` does and tests it.
d=$(mktemp -d); cp -r bin App_Data View Default.aspx $d
fastcgi-mono-server4 /applications=/:$d /socket=tcp:127.0.0.1:9000 & f=$!
nginx -c $PWD/nginx.conf & n=$!
u=http://127.0.0.1:8080/Default.aspx; p=0; q=0
get() { r=$(curl -s "$@" $u | tr -d '\r\n\t'); }
has() { if echo "$r" | grep -qF "$1"; then p=$((p+1)); else q=$((q+1)); echo "FAIL: $1"; fi; }
v() { echo "$r" | sed "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/"; }
for i in $(seq 30); do sleep 2; get -f && break; done
has 'ComboGroup"><option value="-1">소속그룹없음</option><option value="1">Web</option><option value="2">DB</option></select>'
has 'ComboHostList"><option value="h1">web01</option><option value="h2">db01</option></select>'
sed -i s/onlyReal/none/ $d/App_Data/Host.xml
get --data-urlencode "__VIEWSTATE=$(v __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(v __EVENTVALIDATION)" -d 'Host$ComboHostList=h2&Host$ComboGroup=2&Host$SaveBtn=Save'
has '<span id="Picked">h2 2</span>'
get
has 'ComboHostList"><option value="-1">Host없음</option></select>'
kill $f $n; echo "$p passed, $q failed"; [ $q = 0 ]
