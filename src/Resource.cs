/*
 * An immutable holder for a link's display text, its target and its resource type, each read back
 * through its own getter.
 */
using UnityEngine;

	public class Resource 
	{
		private string linkText;
		private string url;
		private ResourceType resourceType; 

		public Resource (string text, string url,ResourceType type)
		{
			this.linkText = text;
			this.url = url;
			this.resourceType=type;
		}
		
		public string GetLinkText ()
		{
			return linkText;
		}
		
		public string GetURL ()
		{
			return url;
		}

		public ResourceType GetResourceType ()
		{
			return resourceType;
		}

	}
