# Build, test and start commands; see README.md.
export MONO_IOMAP = all
export MONO_PATH = $(CURDIR)/stubs/bin
export LD_LIBRARY_PATH = $(CURDIR)/stubs/bin
XVFB = $(if $(DISPLAY),,xvfb-run -a)

# The stand-ins for the Windows shell, System Restore and WMI (see stubs/).
stubs:
	mkdir -p stubs/bin
	cc -shared -fPIC -o stubs/bin/libshell32.so stubs/shell32.c
	cp stubs/bin/libshell32.so stubs/bin/libShell32.so
	cc -shared -fPIC -o stubs/bin/libSrclient.so stubs/srclient.c
	dotnet build stubs/System.Management -o stubs/bin

test: stubs
	root=$$(mktemp -d -t ftfc-test.XXXXXX) && mkdir $$root/profile && \
	$(XVFB) dotnet test tests -- RunConfiguration.EnvironmentVariables.HOME=$$root/profile; \
	rc=$$?; rm -rf $$root; exit $$rc

run: stubs
	dotnet build src
	$(XVFB) mono src/bin/Debug/net48/Free_Temp_File_Cleaner.exe

.PHONY: stubs test run
