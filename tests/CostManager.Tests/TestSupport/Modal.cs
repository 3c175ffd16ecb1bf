/*
 * Runs an action on the calling thread while a 200 ms Windows Forms timer polls
 * Application.OpenForms. Any running message loop dispatches the timer's Tick, including the modal
 * loops the action opens, so the forms can be answered while the action is blocked in them. Each
 * tick handles at most one form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CostManager.Tests
{
    /// <summary>
    /// 処理中に開いたモーダルのフォーム (メッセージボックスとダイアログ) に答えます。
    /// モーダルのメッセージループの中でタイマーが動くので、処理の前から開いていたフォームを除いた新しいフォームを answer に渡します。
    /// answer を省くと、新しいフォームを閉じます (メッセージボックスは Cancel/No と同じ)。
    /// </summary>
    internal static class Modal
    {
        public static T Run<T>(Func<T> action, Action<Form> answer = null)
        {
            // Forms already open before the action are never answered.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var seen = new HashSet<Form>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // LastOrDefault takes the most recently opened form. The seen set keeps a form
                    // that is still closing, for example after a queued click, from being answered
                    // twice.
                    Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Visible && f.Modal && !seen.Contains(f));
                    if (form == null)
                    {
                        return;
                    }
                    seen.Add(form);
                    if (answer == null)
                    {
                        form.Close();
                    }
                    else
                    {
                        answer(form);
                    }
                };
                timer.Start();
                // The timer is disposed when the action returns, so forms opened after that get no
                // answer.
                return action();
            }
        }

        public static void Run(Action action, Action<Form> answer = null)
        {
            Run<object>(() => { action(); return null; }, answer);
        }

        /// <summary>メッセージボックスやダイアログに result で答えます。</summary>
        public static Action<Form> Answer(DialogResult result)
        {
            return form => form.DialogResult = result;
        }
    }
}
