/*
 * Checks ZipControl.UnzipFileTo first on a missing archive, expecting false with a nonempty
 * ErrorMsg, then on a real archive with a nested folder, expecting both files extracted; exits 0
 * only if both checks pass.
 */
#:project ../src/ZipControl.csproj
using System.IO.Compression;
using cod2rcpzip;

string dir = Directory.CreateTempSubdirectory().FullName;
Directory.CreateDirectory(dir + "/in/sub");
Directory.CreateDirectory(dir + "/out");
File.WriteAllText(dir + "/in/a.txt", "root");
File.WriteAllText(dir + "/in/sub/b.txt", "nested");
ZipFile.CreateFromDirectory(dir + "/in", dir + "/t.zip");

var control = new ZipControl();
bool failure = !control.UnzipFileTo(dir + "/none.zip", dir + "/out") && control.ErrorMsg != "";
string message = control.ErrorMsg;
// The same instance is reused, so after a successful unzip ErrorMsg must still hold the earlier
// failure's text.
bool success = control.UnzipFileTo(dir + "/t.zip", dir + "/out") && control.ErrorMsg == message
    && File.ReadAllText(dir + "/out/a.txt") == "root"
    && File.ReadAllText(dir + "/out/sub/b.txt") == "nested";
Directory.Delete(dir, true);

int passed = (failure ? 1 : 0) + (success ? 1 : 0);
Console.WriteLine($"{passed} passed, {2 - passed} failed");
return passed == 2 ? 0 : 1;
