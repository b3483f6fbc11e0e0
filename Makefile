build:
	mkdir -p src/app/bin
	mcs -t:library -r:System.Web -out:src/app/bin/app.dll src/app/*.cs
run: build
	fastcgi-mono-server4 /applications=/:src/app /socket=tcp:127.0.0.1:9000 & nginx -p . -c nginx.conf
