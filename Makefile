# make        builds the program and the MIDI stand-in (stubs/winmm) beside it
# make test   builds the tests and runs them under Xvfb
# make run    starts the program with the MIDI stand-in on $DISPLAY

OUT = src/bin/Release/net48
TESTOUT = tests/AlphaBase.Tests/bin/Release/net48
XUNIT = $(shell dotnet nuget locals global-packages --list | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net472/xunit.console.exe

build:
	dotnet build src/AlphaBase.csproj -c Release
	gcc -Wall -shared -fPIC -O2 -o $(OUT)/libwinmm.so stubs/winmm/winmm.c -lpthread

test: build
	dotnet build tests/AlphaBase.Tests/AlphaBase.Tests.csproj -c Release
	cp $(OUT)/libwinmm.so $(TESTOUT)/
	xvfb-run -a mono $(XUNIT) $(TESTOUT)/AlphaBase.Tests.dll -parallel none -noappdomain

run: build
	cd $(OUT) && mono AlphaBase.exe

.PHONY: build test run
