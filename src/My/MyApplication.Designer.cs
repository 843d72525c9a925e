namespace FileRenamer.My
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MyApplication() {
        }
    }
}
