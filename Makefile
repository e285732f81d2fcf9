STUB = stubs/libole32.so

$(STUB): stubs/AuxTool.cpp
	g++ -shared -fPIC -O2 -o $@ $<

test: $(STUB)
	LD_LIBRARY_PATH=$(CURDIR)/stubs dotnet test tests

example: $(STUB)
	dotnet build example

.PHONY: test example
