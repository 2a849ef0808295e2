# make test: builds the stand-ins, the program and the tests, and runs the tests under xvfb-run.
# make run: starts MitaVel with the stand-ins on the X display in DISPLAY.
export LD_LIBRARY_PATH := $(CURDIR)/stubs:$(LD_LIBRARY_PATH)
RUNNER = $(shell dotnet nuget locals global-packages --list | sed -n 's/^global-packages: //p')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe

stubs: stubs/USB_SDK.Dll stubs/libUser32.so

stubs/USB_SDK.Dll: stubs/USB_SDK.c
	gcc -shared -fPIC -o $@ $<

stubs/libUser32.so: stubs/User32.c
	gcc -shared -fPIC -o $@ $< -lX11

test: stubs
	dotnet build tests/MitaVel.Tests.csproj
	xvfb-run -a mono $(RUNNER) tests/bin/Debug/net48/MitaVel.Tests.dll -noshadow -parallel none

run: stubs
	dotnet build MitaVel/MitaVel.csproj
	mono MitaVel/bin/Debug/net48/MitaVel.exe

.PHONY: stubs test run
