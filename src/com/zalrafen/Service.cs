/*
 * Contract for calling an operation by name with untyped arguments.
 */
using System; using System.Collections.Generic; using System.Text; using System.Collections;
namespace com.zalrafen { interface Service {
        Object Invoke(String methodName, Object[] parameters);
} }
