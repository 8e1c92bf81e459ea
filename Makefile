SRC = src/*.cs stubs/*.cs
MCS = mcs -r:System.Windows.Forms -r:System.Drawing -resource:src/FormConverter.resources,QuaviNor.FormConverter.resources

YACWIN.exe: $(SRC)
	$(MCS) -target:winexe -out:$@ $(SRC)

test: YACWIN.exe
	$(MCS) -main:QuaviNor.Tests -out:Tests.exe $(SRC) tests/*.cs
	HOME=$$(mktemp -d) xvfb-run -a mono Tests.exe
