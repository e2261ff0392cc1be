/*
 * Lists the two HTTP request methods, GET and POST, as enum values.
 */
using UnityEngine;

public enum WebViewHttpMethod
{
    GET,
    POST
}
