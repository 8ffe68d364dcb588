# make test: builds the stand-ins and the program, and runs all tests on a virtual X display.
# make start: builds them and starts the program on the current DISPLAY.
BIN = src/bin/Debug/net48
STUBS = stubs/libuser32.so stubs/Emaroo.exe

# The stand-ins in stubs/: the hotkey service (libuser32.so) and the browser (xdg-open).
export LD_LIBRARY_PATH := $(CURDIR)/stubs
export PATH := $(CURDIR)/stubs:$(PATH)

# -noreset: the test host's first, short X connection must not make Xvfb reset and drop the next.
test: $(STUBS)
	dotnet build tests
	XDG_DATA_HOME=$(CURDIR)/tests/bin/data xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" dotnet test tests --no-build

start: $(STUBS)
	dotnet build src
	cp stubs/Emaroo.exe $(BIN)/
	mono $(BIN)/EmarooGlobalHotkey.exe

stubs/libuser32.so: stubs/user32.c
	gcc -shared -fPIC -o $@ $< -lX11 -lpthread

stubs/Emaroo.exe: stubs/Emaroo.cs
	mcs -out:$@ $<

.PHONY: test start
