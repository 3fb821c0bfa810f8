#:project ../src/ZipControl.csproj
// dotnet run example/unzip.cs -- ARCHIVE FOLDER
using cod2rcpzip;

var control = new ZipControl();
if (!control.UnzipFileTo(args[0], args[1]))
{
    Console.WriteLine(control.ErrorMsg);
    return 1;
}
return 0;
