// Stand-in for the person in front of the phone when a dialog shows: every alert, action sheet,
// prompt (MAUI's) or Android dialog shown is recorded, and answered from the answers the run has
// queued (the script's `answer <button>` lines). With no answer queued, an alert takes its first
// button (Accept, or its only button) and an action sheet or prompt is cancelled.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Microsoft.Maui.Headless
{
	public sealed class HostDialog
	{
		public string Kind { get; set; }
		public string Page { get; set; }
		public string Title { get; set; }
		public string Message { get; set; }
		public IReadOnlyList<string> Buttons { get; set; }
		public string Answer { get; set; }

		public override string ToString()
		{
			return Kind + ": \"" + Title + "\"" + (string.IsNullOrEmpty(Message) ? "" : " \"" + Message + "\"") + " [" + string.Join(" | ", Buttons) + "] -> " + (Answer ?? "(cancelled)");
		}
	}

	public static class HostDialogs
	{
		static readonly Queue<string> answers = new Queue<string>();
		static readonly List<HostDialog> shown = new List<HostDialog>();

		/// <summary>Queues the answer to the next dialog: a button's text (or, for a prompt, the text typed).</summary>
		public static void Enqueue(string answer)
		{
			lock (answers)
				answers.Enqueue(answer);
		}

		public static int PendingAnswers
		{
			get { lock (answers) return answers.Count; }
		}

		/// <summary>Every dialog shown so far, first first.</summary>
		public static IReadOnlyList<HostDialog> Shown
		{
			get { lock (shown) return shown.ToList(); }
		}

		public static void Reset()
		{
			lock (answers)
				answers.Clear();
			lock (shown)
				shown.Clear();
		}

		static string NextAnswer()
		{
			lock (answers)
				return answers.Count > 0 ? answers.Dequeue() : null;
		}

		/// <summary>
		/// Records a dialog and gives the button pressed: the queued answer when it names one of
		/// the buttons (any letter case), otherwise the fallback. Other dialog kinds of the host
		/// (Android's AlertDialog) answer through this too.
		/// </summary>
		public static string Choose(string kind, string page, string title, string message, IEnumerable<string> buttons, string fallback)
		{
			var list = buttons.Where(b => b != null).ToList();
			var answer = NextAnswer();
			string chosen = fallback;
			if (answer != null)
			{
				var match = list.FirstOrDefault(b => string.Equals(b, answer, StringComparison.OrdinalIgnoreCase));
				// A script that names a button the dialog doesn't have is told (as an error of the
				// run) and the dialog takes its fallback, as a user pressing back would.
				if (match == null)
					AndroidHost.OnError?.Invoke(new InvalidOperationException(kind + " \"" + title + "\" has no button \"" + answer + "\"; its buttons: " + string.Join(", ", list)));
				else
					chosen = match;
			}
			Record(new HostDialog { Kind = kind, Page = page, Title = title, Message = message, Buttons = list, Answer = chosen });
			return chosen;
		}

		static void Record(HostDialog dialog)
		{
			lock (shown)
				shown.Add(dialog);
		}

		static string PageName(Page page) => page?.GetType().Name;

		internal static bool ShowAlert(Page page, AlertArguments args)
		{
			var buttons = new[] { args.Accept, args.Cancel };
			var chosen = Choose("alert", PageName(page), args.Title, args.Message, buttons, args.Accept ?? args.Cancel);
			return args.Accept != null && chosen == args.Accept;
		}

		internal static string ShowActionSheet(Page page, ActionSheetArguments args)
		{
			var buttons = (args.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { args.Destruction, args.Cancel });
			return Choose("action sheet", PageName(page), args.Title, null, buttons, args.Cancel);
		}

		internal static string ShowPrompt(Page page, PromptArguments args)
		{
			var answer = NextAnswer();
			string result;
			if (answer == null || answer == args.Cancel)
				result = null;
			else if (answer == args.Accept)
				result = args.InitialValue ?? "";
			else
				result = args.MaxLength > 0 && answer.Length > args.MaxLength ? answer.Substring(0, args.MaxLength) : answer;
			Record(new HostDialog { Kind = "prompt", Page = PageName(page), Title = args.Title, Message = args.Message, Buttons = new[] { args.Accept, args.Cancel }.Where(b => b != null).ToList(), Answer = result });
			return result;
		}
	}
}
