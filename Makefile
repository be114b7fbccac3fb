bin/AddHost.dll: src/*.cs stubs/*.cs
	mkdir -p bin && mcs -t:library -r:System.Web -r:System.Data -out:$@ $^
run: bin/AddHost.dll
	nginx -c $(CURDIR)/nginx.conf & fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000
test: bin/AddHost.dll
	sh test.sh
