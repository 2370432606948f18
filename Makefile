MCS = mcs -r:System.ServiceModel

all:
	mkdir -p bin
	$(MCS) -out:bin/Host.exe stubs/*.cs
	$(MCS) -main:双向操作.Program -out:bin/Program.exe src/*.cs stubs/*.cs

test: all
	bash tests/duplex.sh
