using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.MyServices.Internal;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PasswordControl.My
{
	[StandardModule()]
	[HideModuleName()]
	[GeneratedCode("MyTemplate", "8.0.0.0")]
	internal sealed class MyProject
	{
		[HelpKeyword("My.Computer")]
		internal static MyComputer Computer
		{
			[DebuggerHidden()]
			get
			{
				return m_ComputerObjectProvider.GetInstance;
			}
		}

		[HelpKeyword("My.Application")]
		internal static MyApplication Application
		{
			[DebuggerHidden()]
			get
			{
				return m_AppObjectProvider.GetInstance;
			}
		}

		[HelpKeyword("My.Forms")]
		internal static MyForms Forms
		{
			[DebuggerHidden()]
			get
			{
				return m_MyFormsObjectProvider.GetInstance;
			}
		}

		private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
		private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();
		private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();

		[EditorBrowsable(EditorBrowsableState.Never)]
		[MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
		internal sealed class MyForms
		{
			public frmPasswordControl m_frmPasswordControl;

			public frmPasswordControl frmPasswordControl
			{
				[DebuggerHidden()]
				get
				{
					m_frmPasswordControl = Create__Instance__(m_frmPasswordControl);
					return m_frmPasswordControl;
				}
				[DebuggerHidden()]
				set
				{
					if (value == m_frmPasswordControl)
						return;
					if (value != null)
						throw new ArgumentException("Property can only be set to Nothing");
					Dispose__Instance__(ref m_frmPasswordControl);
				}
			}

			[DebuggerHidden()]
			private static T Create__Instance__<T>(T Instance) where T : Form, new()
			{
				if (Instance == null || Instance.IsDisposed)
					return new T();
				return Instance;
			}

			[DebuggerHidden()]
			private void Dispose__Instance__<T>(ref T instance) where T : Form
			{
				instance.Dispose();
				instance = default(T);
			}
		}

		[ComVisible(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal sealed class ThreadSafeObjectProvider<T> where T : new()
		{
			private readonly ContextValue<T> m_Context = new ContextValue<T>();

			internal T GetInstance
			{
				[DebuggerHidden()]
				get
				{
					T value = m_Context.Value;
					if ((object)value == null)
					{
						value = new T();
						m_Context.Value = value;
					}
					return value;
				}
			}
		}
	}
}
