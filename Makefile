# make test: builds the program, the stand-in libDreamMaker.so and the tests, then runs the tests.
# make run ARGS='"/name:Sunset"': builds and starts the program with those arguments.
EXE_DIR = src/bin/Debug/net48
TEST_DIR = tests/DreamMaker.Tests/bin/Debug/net48

build:
	gcc -shared -fPIC -o stubs/libDreamMaker.so stubs/DreamMaker.c -larchive
	dotnet build src/DreamMaker.csproj
	cp stubs/libDreamMaker.so $(EXE_DIR)/

test: build
	dotnet build tests/DreamMaker.Tests/DreamMaker.Tests.csproj
	cp stubs/libDreamMaker.so $(TEST_DIR)/
	MONO_IOMAP=all xvfb-run -a dotnet test tests/DreamMaker.Tests/DreamMaker.Tests.csproj --no-build

run: build
	MONO_IOMAP=all mono $(EXE_DIR)/DreamMaker.exe $(ARGS)

.PHONY: build test run
