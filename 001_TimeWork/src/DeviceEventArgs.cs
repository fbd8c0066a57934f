using System;
using System.Reflection.Emit;
using System.Reflection;

namespace TimeWork
{
    internal class DeviceEventArgs
    {
        private static readonly int handlerLength;
        private static readonly int parentSyncObject;
        private static readonly int rootWindow;
        private static readonly int idPosition;
        private static readonly int previousMessage;
        private static readonly int keywordsToken;
        private static readonly int colorList;
        private static readonly int parentSession;
        private static readonly int addressSet;
        private static readonly int reasonCache;
        private static readonly int dataList;
        private static readonly int generatorLength;
        private static readonly int fontHeader;
        private static readonly int addressInstance;
        private static readonly int parentAddress;
        private static readonly int nodeMap;
        private static readonly int activePath;
        private static readonly int timerEnabled;
        private static readonly int currentTimer;
        private static readonly int managerMap;
        private static readonly int uriID;
        private static readonly int currentHandler;
        private static readonly System.ModuleHandle de;
        static DeviceEventArgs()
        {
            if (typeof(object) != null)
            {
                de = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        private int get_FreeOptions()
        {
            return 1;
        }

        public static void FormatBookmark(int typeToken, int methodToken, int contextTypeToken)
        {
            Type type;
            MethodInfo methodInfo;
            object MPIItemValue;
            FieldInfo fieldInfo;
            Delegate @delegate;
            ParameterInfo[] parameterInfo;
            int num;
            Type[] array;
            int i;
            DynamicMethod dynamicMethod;
            ILGenerator iLGenerator;
            int j;
            ModuleHandle contextModule;
            try
            {
                ModuleHandle typeModule = DeviceEventArgs.de;
                type = Type.GetTypeFromHandle(typeModule.ResolveTypeHandle(typeToken));
                if (contextTypeToken == 0xffffff)
                {
                    ModuleHandle methodModule = DeviceEventArgs.de;
                    MPIItemValue = MethodBase.GetMethodFromHandle(methodModule.ResolveMethodHandle(methodToken));
                }
                else
                {
                    ModuleHandle methodModule = DeviceEventArgs.de;
                    RuntimeMethodHandle methodHandle = methodModule.ResolveMethodHandle(methodToken);
                    contextModule = DeviceEventArgs.de;
                    MPIItemValue = MethodBase.GetMethodFromHandle(methodHandle, contextModule.ResolveTypeHandle(contextTypeToken));
                }
                methodInfo = ((MethodInfo)MPIItemValue);
            }
            catch (Exception)
            {
                throw;
            }
            FieldInfo[] fields = type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            for (int k = 0; k < fields.Length; k++)
            {
                fieldInfo = fields[k];
                try
                {
                    if (methodInfo.IsStatic)
                    {
                        @delegate = Delegate.CreateDelegate(fieldInfo.FieldType, methodInfo);
                    }
                    else
                    {
                        parameterInfo = methodInfo.GetParameters();
                        num = parameterInfo.Length + 1;
                        array = new Type[num];
                        if (methodInfo.DeclaringType.IsValueType)
                        {
                            array[0] = methodInfo.DeclaringType.MakeByRefType();
                        }
                        else
                        {
                            array[0] = typeof(object);
                        }
                        for (i = 1; i < num; i++)
                        {
                            array[i] = parameterInfo[i - 1].ParameterType;
                        }
                        dynamicMethod = new DynamicMethod(string.Empty, methodInfo.ReturnType, array, type, true);
                        iLGenerator = dynamicMethod.GetILGenerator();
                        iLGenerator.Emit(OpCodes.Ldarg_0);
                        if (num > 1)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_1);
                        }
                        if (num > 2)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_2);
                        }
                        if (num > 3)
                        {
                            iLGenerator.Emit(OpCodes.Ldarg_3);
                        }
                        if (num > 4)
                        {
                            for (j = 4; j < num; j++)
                            {
                                iLGenerator.Emit(OpCodes.Ldarg_S, j);
                            }
                        }
                        iLGenerator.Emit(fieldInfo.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, methodInfo);
                        iLGenerator.Emit(OpCodes.Ret);
                        @delegate = dynamicMethod.CreateDelegate(type);
                    }
                    fieldInfo.SetValue(null, @delegate);
                }
                catch (Exception)
                {
                }
            }
        }

    }
}
