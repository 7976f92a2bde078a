/*
 * Holds ushort constants in two numbered sets: command codes from 1 to 13, and type codes from 1
 * to 6. The sets reuse the same values, so a number alone tells nothing until it is known which
 * set it belongs to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReportingCommon.Model
{
	public static class Commands
	{
		/* Command List */
		public const ushort REPORTING_CMD_VERSION_QUERY = 1;
		/// <summary>
		/// Each reply code is one above the query code it answers, as with 1 and 2 here and 3 and 4
		/// below.
		/// </summary>
		public const ushort REPORTING_CMD_VERSION_REPLY = 2;
		public const ushort REPORTING_CMD_INIT_QUERY = 3;
		public const ushort REPORTING_CMD_INIT_REPLY = 4;
		public const ushort REPORTING_CMD_SVRLIST = 5;
		public const ushort REPORTING_CMD_DEVICEINFO = 6;
		public const ushort REPORTING_CMD_SESSINFO = 7;
		public const ushort REPORTING_CMD_CONNECTEDAPP = 8;
		public const ushort REPORTING_CMD_USERINFO = 9;
		public const ushort REPORTING_CMD_OSINFO = 10;
		public const ushort REPORTING_CMD_GUESTINFO = 11;
		public const ushort REPORTING_CMD_AGENTSTATUS = 12;
		public const ushort REPORTING_CMD_REPORTLIST = 13;

		/* PA Type List */
		public const ushort REPORTING_TYPE_TS		= 1;
		public const ushort REPORTING_TYPE_VDIHOST	= 2;
		public const ushort REPORTING_TYPE_GATEWAY	= 3;
		public const ushort REPORTING_TYPE_GUEST	= 4;
		public const ushort REPORTING_TYPE_REMOTEPC = 5;
		public const ushort REPORTING_TYPE_PA		= 6;
	}
}
