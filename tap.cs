/*
 * Each frame finds the object named target and turns this transform to face it.
 */
using System;
using UnityEngine;

[Serializable]
public class tap : MonoBehaviour
{
	public Transform target;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		target = GameObject.Find("target").transform;
		this.transform.LookAt(target);
	}

	public virtual void Main()
	{
	}
}
