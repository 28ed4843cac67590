/*
 * Starts three threads that each store a new GUID string in their own GenericContext under one key
 * and add it to a shared static list, then checks that the three recorded ids all differ.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using PelviTro.PracticalPattern.Common;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Common.Test.Windows {
  [TestClass]
  public class GenericContextTest {
    private class WorkItem {
      private const string Key = "id";
      private GenericContext context;

      public string Id {
        get {
          // Id reads back through the context, so it works only after Start has assigned the
          // context; before that it throws NullReferenceException.
          return (string)context[Key];
        }
      }

      public void Start() {
        context = new GenericContext();

        context[Key] = Guid.NewGuid().ToString();
        // The lock is needed because three threads add to this List at the same time.
        lock (works) {
          works.Add(Id);
        }
      }

      private static IList<string> works = new List<string>();
      public static IList<string> Works {
        get {
          return works;
        }
      }
    }

    [TestMethod]
    public void Test() {
      var worker = new Thread[3];
      for (int i = 0; i < worker.Length; ++i) {
        worker[i] = new Thread(new WorkItem().Start);
        worker[i].Start();
      }

      // Waits for the three threads to record their ids. The asserts index Works[0] to Works[2]
      // and assume all three entries exist by then.
      foreach (var thread in worker) {
        thread.Join();
      }

      // These three pairwise checks cover every pair among the three entries.
      Assert.AreNotEqual(WorkItem.Works[0], WorkItem.Works[1]);
      Assert.AreNotEqual(WorkItem.Works[1], WorkItem.Works[2]);
      Assert.AreNotEqual(WorkItem.Works[2], WorkItem.Works[0]);
    }
  }
}
