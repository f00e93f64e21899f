all:
	mkdir -p bin
	mcs -r:System.Windows.Forms -out:bin/WindowsApplication34.exe src/*.cs stubs/*.cs
	cc -shared -fPIC -o bin/libshell32.so stubs/shell32.c

test: all
	cd bin && mcs -r:WindowsApplication34.exe -out:Tests.exe ../tests/Tests.cs && rm -rf area disc && mkdir area disc && touch area/a area/b && \
	CDBURN_AREA=area CDBURN_DISC=disc CDBURN_DRIVE='E:\' mono Tests.exe
