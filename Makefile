# One command builds everything: `make`; builds and runs every test: `make test`.
OUT := $(CURDIR)/out
XUNIT := $(HOME)/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe

all: build

build:
	dotnet build taltania.slnx
	$(MAKE) -C stubs/devices OUT=$(OUT)
	rm -f $(OUT)/taltania.db && sqlite3 $(OUT)/taltania.db < 001_taltaniaNS/taltania.sql

# Tests need a display: they run under Xvfb. The last line sums them up as "N passed, N failed".
test: build
	cd $(OUT) && timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" mono $(XUNIT) tests.dll -noshadow -xml results.xml; \
	status=$$?; \
	total=$$(grep -o 'total="[0-9]*"' results.xml | head -1 | grep -o '[0-9]*'); \
	failed=$$(grep -o 'failed="[0-9]*"' results.xml | head -1 | grep -o '[0-9]*'); \
	echo "tests: $$((total - failed)) passed, $$failed failed"; \
	exit $$status

clean:
	rm -rf $(OUT)

.PHONY: all build test clean
