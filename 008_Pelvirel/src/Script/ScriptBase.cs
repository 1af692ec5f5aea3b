/*
 * Compiles C# source in memory and creates an instance of a named class from the result, for
 * derived script types. InitializeCompiler builds the compiler and parameters that Compile takes,
 * and ConvertToCSharp turns an expression into a return statement. On compile errors Compile
 * returns null, and OnCompilerError stores the errors for HasErrors and CompilerErrors and reports
 * them through Feedback when a derived class supplies one.
 */
using Microsoft.CSharp;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Pelvirel.Script
{
  public class ScriptBase
  {
    /// <summary>
    /// Stays null until a compile fails; nothing in this class resets it, so HasErrors stays true
    /// after the first failure.
    /// </summary>
    protected CompilerErrorCollection compilerErrors = null;
    protected string errorExpressie;

    public ScriptBase()
    {
    }

    public string ErrorExpressie { get => errorExpressie; set => errorExpressie = value; }

    public static void InitializeCompiler(out CSharpCodeProvider cp, out ICodeCompiler ic, out CompilerParameters cpar)
    {
      cp = new CSharpCodeProvider();
      ic = cp.CreateCompiler();
      cpar = new CompilerParameters();
      cpar.CompilerOptions = "/optimize";
      cpar.GenerateInMemory = true;
      cpar.GenerateExecutable = false;
      cpar.IncludeDebugInformation = false;

      cpar.ReferencedAssemblies.Add("System.dll");

      // Each referenced DLL is looked up in the entry assembly's folder.
      string programDir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
      cpar.ReferencedAssemblies.Add(string.Format(@"{0}\ValraTro.dll", programDir));
      cpar.ReferencedAssemblies.Add(string.Format(@"{0}\Pelvirel AdsServer Library.dll", programDir));
      cpar.ReferencedAssemblies.Add(string.Format(@"{0}\Pelvirel Domain Base.dll", programDir));
      cpar.ReferencedAssemblies.Add(string.Format(@"{0}\Pelvirel Domain Library.dll", programDir));
    }

    protected virtual string ConvertToCSharp(string expression)
    {
      // For example "a + b" becomes "return a + b;".
      return "return " + expression + ";";
    }

    public CompilerErrorCollection CompilerErrors { get => compilerErrors; }

    public enum Errors
    {
      CompilerError
    }

    protected virtual object Compile(ICodeCompiler ic, CompilerParameters cpar, string src, string evaluatorClassName)
    {
      object o = null;
      var cr = ic.CompileAssemblyFromSource(cpar, src);

      // Warnings are counted in Errors too, so a warning alone also leads to the error path.
      if ((cr.Errors.Count == 0) && (cr.CompiledAssembly != null))
      {
        Type evalType = cr.CompiledAssembly.GetType(evaluatorClassName);
        // An unknown class name makes GetType return null and CreateInstance throw; the empty
        // catch turns that, or a failing constructor, into a null result with no recorded error.
        try
        {
          o = Activator.CreateInstance(evalType);
        }
        catch
        {

        }
      }
      else
      {
        OnCompilerError(cr);
      }
      return o;
    }

    protected virtual void OnCompilerError(CompilerResults cr)
    {
      compilerErrors = cr.Errors;
      foreach (CompilerError c in cr.Errors)
      {
        Debug.WriteLine(c.ToString());
      }
      // Feedback is null here, so only overrides that return an object receive the error notice.
      if (Feedback != null) Feedback.ErrorFeedback.OnErrorInfo(this, Errors.CompilerError);
    }

    public bool HasErrors
    {
      get
      {
        return (compilerErrors != null);
      }
    }

    public virtual Pelvirel.Business.BusinessProcessCancelFeedback Feedback
    {
      get
      {
        return null;
      }
    }
  }
}
