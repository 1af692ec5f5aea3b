/*
 * Supplies strings to attach to an exception as an enumerable sequence.
 */
using System.Collections.Generic;
namespace Pelvirel.Runtime;

 public  interface IExceptionAttachmentProvider
 {
     IEnumerable<string> GetExceptionAttachments();
 }
