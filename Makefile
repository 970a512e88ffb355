# Build, test and start commands; see README.md.
export MONO_IOMAP = all
XVFB = $(if $(DISPLAY),,xvfb-run -a)

test:
	root=$$(mktemp -d -t ftfc-test.XXXXXX) && mkdir $$root/profile $$root/temp && \
	$(XVFB) dotnet test tests -- RunConfiguration.EnvironmentVariables.HOME=$$root/profile \
	RunConfiguration.EnvironmentVariables.TMPDIR=$$root/temp; rc=$$?; rm -rf $$root; exit $$rc

run:
	dotnet build src
	$(XVFB) mono src/bin/Debug/net48/Free_Temp_File_Cleaner.exe

.PHONY: test run
