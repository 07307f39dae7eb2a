CS = mcs -sdk:4.8
RES = obj/テスプリv240623.resources
EXE = bin/テスプリ.exe
RUN = MONO_PATH=obj xvfb-run -a mono

$(EXE): src/*.cs $(RES)
	mkdir -p bin
	$(CS) -target:winexe -r:System.Windows.Forms -r:obj/ProduireCore.dll -resource:$(RES) -out:$@ src/*.cs

$(RES): src/テスプリv240623.resx obj/utopiatHost.dll obj/utopiatControl.dll obj/ProduireCore.dll
	resgen $< $@

obj/%.dll: stubs/%.cs
	mkdir -p obj
	$(CS) -target:library -out:$@ $<

run: $(EXE)
	$(RUN) $(EXE) $(ARGS)

test: $(EXE) tests/Tests.cs
	$(CS) -out:obj/Tests.exe tests/Tests.cs
	$(RUN) obj/Tests.exe

.PHONY: run test
