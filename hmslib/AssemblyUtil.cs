/*
 * Creates an object of a type from the calling program's assembly, found by its simple class name.
 * Both public overloads capture the caller's assembly. They pass it, with the name and an optional
 * screen ID, to the private method, which creates the first matching type through its
 * parameterless constructor.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace hmslib
{
    /// <summary>
    /// 呼び出し元のプログラムの画面をクラス名から作成します。
    /// </summary>
    public class AssemblyUtil
    {
        /// <summary>
        /// 画面を作成します。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object createInstance(string className)
        {
            // NoInlining keeps GetCallingAssembly pointing at the code that called createInstance
            // rather than at a frame further out.
            return createInstance(Assembly.GetCallingAssembly(), className, null);
        }

        /// <summary>
        /// 画面を画面ID formId で作成します。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object createInstance(string className, string formId)
        {
            return createInstance(Assembly.GetCallingAssembly(), className, formId);
        }

        private static object createInstance(Assembly assembly, string className, string formId)
        {
            // Only Type.Name is compared, with no namespace, so if two types share a simple name,
            // whichever GetTypes lists first is created.
            foreach (Type type in assembly.GetTypes())
            {
                if (type.Name == className)
                {
                    object instance = Activator.CreateInstance(type);
                    // With a screen ID, the created type must derive from BaseForm or the cast
                    // throws; the ID replaces the class-name default set by BaseForm's
                    // constructor.
                    if (formId != null)
                    {
                        ((BaseForm)instance).formId = formId;
                    }
                    return instance;
                }
            }
            throw new ArgumentException("画面がありません: " + className);
        }
    }
}
