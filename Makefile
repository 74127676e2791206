# make: builds the program, its tests and the reader stand-in into bin/
# make test: runs the tests under Xvfb; make run: starts the program on bin/field.txt
BIN = bin
STUB = $(BIN)/libR-HH-M3O-LEG42-USB-SDK.so
X = $(if $(DISPLAY),,xvfb-run -a)

all: $(STUB)
	xbuild /nologo /v:minimal tests/Tests.csproj

$(STUB): stubs/reader/reader.c
	mkdir -p $(BIN)
	gcc -shared -fPIC -o $@ $<

test: all
	xvfb-run -a nunit-console -nologo -noshadow $(BIN)/Tests.dll -work=$(BIN)

run: all
	[ -f $(BIN)/field.txt ] || cp stubs/reader/field.txt $(BIN)/field.txt
	READER_FIELD=$(BIN)/field.txt $(X) mono $(BIN)/ReaderDemo.exe

.PHONY: all test run
